// Shows the system clock in #txt_timer: hh:mm, or hh:mm:ss when bSeconds is true.
function pad2(n) { return (n < 10 ? '0' : '') + n; }
function runSystemClock(bSeconds) {
    function tick() {
        var d = new Date();
        var s = pad2(d.getHours()) + ':' + pad2(d.getMinutes()) + (bSeconds ? ':' + pad2(d.getSeconds()) : '');
        var el = document.getElementById('txt_timer');
        if (el) el.innerText = s;
    }
    tick();
    setInterval(tick, 1000);
}
