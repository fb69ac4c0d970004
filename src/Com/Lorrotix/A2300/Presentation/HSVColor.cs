/*
 * Converts colors between RGB bytes and HSV, with hue in degrees and saturation and value from 0
 * to 1, and builds color extensions on that conversion. Each HSV-based extension converts to HSV,
 * changes the hue, value or saturation, then converts back with ToRGBColor. ToRGBColor builds the
 * result from three channels, so it is opaque. BlendWith instead mixes all four ARGB channels
 * directly.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;

namespace Com.Lorrotix.A2300.Presentation
{
    public class HSVColor
    {
        public float Hue { get; set; }
        public float Saturation { get; set; }
        public float Value { get; set; }

        public Color ToRGBColor()
        {
            // With no saturation the result is a gray at level Value, truncated, so 0.5 gives 127.
            if (Saturation == 0)
            {
                var r = (int)(Value * 255);
                return Color.FromArgb(r, r, r);
            }

            // i is the 60-degree sector of the hue and f the position within it. m, n and k are
            // the lowest, falling and rising channel levels. For hue 90, saturation 1 and value 1,
            // i is 1 and f is 0.5, so red = n = 0.5, green = 1 and blue = 0, giving (127, 255, 0).
            var c = Hue / 60f;
            var i = (int)Math.Floor(c);
            var f = c - i;

            var v = Value;
            var m = Value * (1 - Saturation);
            var n = Value * (1 - Saturation * f);
            var k = Value * (1 - Saturation * (1 - f));
            float r1, g1, b1;

            switch (i)
            {
                case 0: r1 = v; g1 = k; b1 = m; break;
                case 1: r1 = n; g1 = v; b1 = m; break;
                case 2: r1 = m; g1 = v; b1 = k; break;
                case 3: r1 = m; g1 = n; b1 = v; break;
                case 4: r1 = k; g1 = m; b1 = v; break;
                case 5:
                default: r1 = v; g1 = m; b1 = n; break;
            }

            return Color.FromArgb((int)(r1 * 255), (int)(g1 * 255), (int)(b1 * 255));
        }

        public static HSVColor FromRGB(int red, int green, int blue)
        {
            var result = new HSVColor();
            var r = red / 255f;
            var g = green / 255f;
            var b = blue / 255f;
            var rgbRange = new List<float> { r, g, b };
            var min = rgbRange.Min();
            var max = rgbRange.Max();
            var tv = max - min;
            result.Value = max;

            // Grays, including black where max is 0, get zero saturation and hue, which also keeps
            // the divisions below from dividing by zero.
            if (tv == 0)
            {
                result.Saturation = 0;
                result.Hue = 0;
            }
            else
            {
                result.Saturation = tv / max;
                // Hue starts as an offset from the dominant channel's sector and is then scaled to
                // degrees. For example, (255, 128, 0) gives (0.502 - 0) / 1 * 60 ≈ 30, and (255,
                // 0, 128) gives about -30, which is wrapped to 330.
                if (r == max)
                    result.Hue = (g - b) / tv;
                else if (g == max)
                    result.Hue = 2 + (b - r) / tv;
                else result.Hue = 4 + (r - g) / tv;

                result.Hue *= 60;
                if (result.Hue < 0)
                    result.Hue += 360;
            }

            return result;
        }

        public static HSVColor FromRGB(Color color)
        {
            return FromRGB(color.R, color.G, color.B);
        }

        public override string ToString()
        {
            return string.Format("H={0}, S={1}, V={2}", Hue, Saturation, Value);
        }
    }

    public static class HSVColorEx
    {
        public static Color ShiftHue(this Color color, float hueAngle)
        {
            var hsv = HSVColor.FromRGB(color);
            hsv.Hue += hueAngle;
            // Wraps the hue into [0, 360), so 350 shifted by 20 becomes 10.
            while (hsv.Hue >= 360.0f)
                hsv.Hue -= 360.0f;
            while (hsv.Hue < 0.0f)
                hsv.Hue += 360.0f;
            return hsv.ToRGBColor();
        }

        public static Color Lighten(this Color color, int percent = 10)
        {
            if (percent > 100) percent = 100;
            if (percent < 0) percent = 0;

            var hsv = HSVColor.FromRGB(color);
            var factor = 1;
            // Value rises by percent. If that passes 1, value is capped at 1 and saturation drops
            // by twice percent instead. With saturation 0.8 and percent 10, value 0.95 becomes 1
            // with saturation 0.64, while value 0.5 becomes 0.55 with saturation 0.72.
            var c1 = hsv.Value * (100 + percent) / 100;
            if (c1 > 1)
            {
                c1 = 1; factor = 2;
            }
            var c2 = hsv.Saturation * (100 - percent * factor) / 100;
            if (c2 < 0)
                c2 = 0;

            hsv.Value = c1;
            hsv.Saturation = c2;

            return hsv.ToRGBColor();
        }

        public static Color Darken(this Color color, int percent = 10)
        {
            if (percent > 100) percent = 100;
            if (percent < 0) percent = 0;

            var hsv = HSVColor.FromRGB(color);

            var factor = 1;
            // Value drops and saturation rises by percent, with saturation capped at 1. For
            // example, value 0.8, saturation 0.5 and percent 20 give 0.64 and 0.6.
            var c1 = hsv.Value * (100 - percent) / 100;
            if (c1 < 0)
            {
                c1 = 0;
                factor = 2;
            }
            var c2 = hsv.Saturation * (100 + percent * factor) / 100;
            if (c2 > 1)
                c2 = 1;

            hsv.Saturation = c2;
            hsv.Value = c1;

            return hsv.ToRGBColor();
        }

        public static Color Adjust(this Color color, int valuePercent, int chromaPercent)
        {
            if (valuePercent > 100) valuePercent = 100;
            if (valuePercent < -100) valuePercent = -100;
            if (chromaPercent > 100) chromaPercent = 100;
            if (chromaPercent < -100) chromaPercent = -100;

            var hsv = HSVColor.FromRGB(color);
            // The signed percents scale value and saturation up or down, and each result is
            // clamped to [0, 1], so -50 halves the value.
            var c1 = hsv.Value * (100 + valuePercent) / 100;
            if (c1 < 0) c1 = 0; if (c1 > 1) c1 = 1;
            var c2 = hsv.Saturation * (100 + chromaPercent) / 100;
            if (c2 > 1) c2 = 1; if (c2 < 0) c2 = 0;

            hsv.Saturation = c2;
            hsv.Value = c1;

            return hsv.ToRGBColor();
        }

        public static Color ToGrayScale(this Color color)
        {
            var hsv = HSVColor.FromRGB(color);
            hsv.Saturation = 0;
            return hsv.ToRGBColor();
        }

        /// <param name="percent">[0, 100]</param>
        public static Color BlendWith(this Color it, Color other, int percent = 50)
        {
            // percent is the weight of other, and integer arithmetic truncates each channel. Red
            // (255, 0, 0) blended with blue (0, 0, 255) at 25 gives (191, 0, 63). Values outside
            // [0, 100] return one of the inputs unchanged.
            if (percent < 0) return it;
            if (percent > 100) return other;
            var a = (int)((it.A * (100 - percent) + other.A * percent) / 100);
            var r = (int)((it.R * (100 - percent) + other.R * percent) / 100);
            var g = (int)((it.G * (100 - percent) + other.G * percent) / 100);
            var b = (int)((it.B * (100 - percent) + other.B * percent) / 100);
            return Color.FromArgb(a, r, g, b);
        }
    }
}
