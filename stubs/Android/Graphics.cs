// Stand-in for Android.Graphics, Android.Text, Android.Text.Style and Android.Util (Mono.Android):
// colours keep their names for the screen; spans keep their ranges, checked as Android checks them.
using System;
using System.Collections.Generic;
using Android.Graphics;

namespace Android.Graphics
{
    public struct Color
    {
        readonly string name;

        Color(string name)
        {
            this.name = name;
        }

        public static Color Black => new Color("Black");
        public static Color White => new Color("White");
        public static Color Red => new Color("Red");
        public static Color Orange => new Color("Orange");
        public static Color Gray => new Color("Gray");
        public static Color Moccasin => new Color("Moccasin");
        public static Color LightBlue => new Color("LightBlue");
        public static Color Azure => new Color("Azure");
        public static Color LightGreen => new Color("LightGreen");
        public static Color Pink => new Color("Pink");
        public static Color LightPink => new Color("LightPink");

        public static Color ParseColor(string colorString)
        {
            // Keeps any string as the colour's name; Android accepts only #RRGGBB, #AARRGGBB or
            // known colour names and throws otherwise.
            return new Color(colorString);
        }

        public override string ToString()
        {
            return name;
        }
    }
}

namespace Android.Text
{
    public enum SpanTypes
    {
        ExclusiveExclusive = 33
    }

    public class SpannableString : Java.Lang.Object
    {
        readonly string text;
        internal List<(int Start, int End)> Spans { get; } = new List<(int Start, int End)>();

        public SpannableString(string source)
        {
            text = source;
        }

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end < start || end > text.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(start), "setSpan (" + start + " ... " + end + ") is outside the text's length " + text.Length);
            }
            Spans.Add((start, end));
        }

        public override string ToString()
        {
            return text;
        }
    }
}

namespace Android.Text.Style
{
    public class ForegroundColorSpan : Java.Lang.Object
    {
        /// <summary>
        /// The colour is dropped here; Android's span keeps it for drawing the text.
        /// </summary>
        public ForegroundColorSpan(Color color)
        {
        }
    }
}

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2
    }
}
