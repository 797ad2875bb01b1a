// Counts down in #txt_timer from the time left given as "hh:mm:ss" (or "hh:mm") to 00:00;
// bSeconds true shows hh:mm:ss, false hh:mm.
function pad2(n) { return (n < 10 ? '0' : '') + n; }
function initTimer(sTime, bSeconds) {
    var p = String(sTime).split(':'), secs = 0;
    for (var i = 0; i < 3; i++) secs = secs * 60 + (i < p.length ? (parseInt(p[i], 10) || 0) : 0);
    var end = Date.now() + secs * 1000;
    function tick() {
        var left = Math.max(0, Math.round((end - Date.now()) / 1000));
        var shown = bSeconds ? left : Math.ceil(left / 60) * 60;
        var h = Math.floor(shown / 3600), m = Math.floor(shown / 60) % 60, s = shown % 60;
        var el = document.getElementById('txt_timer');
        if (el) el.innerText = pad2(h) + ':' + pad2(m) + (bSeconds ? ':' + pad2(s) : '');
        if (left <= 0) clearInterval(timer);
    }
    var timer = setInterval(tick, 1000);
    tick();
}
