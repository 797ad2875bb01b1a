/*
 * infiniteslide.js - stand-in for the jQuery "infiniteslide" endless-scroll plugin that the
 * sponsor and scrolling-text pages load from common/vizrt/js/ (frm_Sp.cs, frmAdBannerClone.cs).
 * No package registry serves that plugin, so this is a small replacement written for the one
 * call the pages make:
 *
 *     $('.slider').infiniteslide({ speed: 55, direction: 'left' });
 *
 * The list's items are laid out in one row (left/right) or one column (up/down), repeated until
 * they cover the visible area twice, and moved endlessly. speed is in pixels per second;
 * direction is 'left', 'right', 'up' or 'down'.
 */
(function ($) {
    'use strict';

    $.fn.infiniteslide = function (options) {
        var opts = $.extend({ speed: 100, direction: 'left' }, options);
        var speed = Math.abs(parseFloat(opts.speed)) || 0;
        var dir = String(opts.direction || 'left').toLowerCase();
        var vertical = (dir === 'up' || dir === 'down');
        var sign = (dir === 'right' || dir === 'down') ? 1 : -1;

        return this.each(function () {
            var $list = $(this);
            var $items = $list.children();
            if ($items.length === 0) return;

            $list.wrap('<div class="infiniteslide_wrap"></div>');
            var $wrap = $list.parent();
            $wrap.css({ overflow: 'hidden', width: '100%', height: vertical ? '100%' : 'auto' });
            $list.css({
                display: 'flex',
                flexDirection: vertical ? 'column' : 'row',
                flexWrap: 'nowrap',
                listStyle: 'none',
                margin: 0,
                padding: 0,
                width: vertical ? '100%' : 'max-content',
                willChange: 'transform'
            });
            $items.css({ flex: '0 0 auto', whiteSpace: 'nowrap' });

            var measure = function () {
                return vertical ? $list.outerHeight(true) : $list.outerWidth(true);
            };
            var visible = function () {
                var size = vertical ? ($wrap.parent().height() || $(window).height()) : ($wrap.width() || $(window).width());
                return size;
            };

            // One set of items is "setSize" long; copies are appended until two full views fit,
            // so that wrapping the offset by setSize never shows a gap.
            var setSize = measure();
            if (setSize <= 0) return;
            var copies = Math.max(1, Math.ceil((visible() * 2) / setSize));
            for (var i = 0; i < copies; i++) {
                $list.append($items.clone());
            }

            var offset = 0;
            var last = null;
            var step = function (now) {
                if (last !== null) {
                    offset += sign * speed * (now - last) / 1000;
                    // Keep the offset within one set: [-setSize, 0].
                    offset = offset % setSize;
                    if (offset > 0) offset -= setSize;
                    $list.css('transform', vertical ? 'translateY(' + offset + 'px)' : 'translateX(' + offset + 'px)');
                }
                last = now;
                window.requestAnimationFrame(step);
            };
            window.requestAnimationFrame(step);
        });
    };
})(jQuery);
