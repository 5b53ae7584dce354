/*
 * Immutable tooltip text plus color; the one-argument constructor picks white, while
 * default(TooltipInfo) has null text and an all-zero color.
 */
using UnityEngine;

namespace Elsinore.Ui {

    public readonly struct TooltipInfo {
        public readonly string Text;
        public readonly Color Color;

        public TooltipInfo(string text) {
            Text = text;
            Color = Color.white;
        }

        public TooltipInfo(string text, Color color) {
            Text = text;
            Color = color;
        }
    }
}
