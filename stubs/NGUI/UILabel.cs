// Stand-in for NGUI's UILabel: a text widget that keeps its text and measures it with a plain font metric; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// The text is measured as the font would print it: colour and style codes ([ff0000], [-], [b] ...) take no room,
/// a wide (CJK, full-width) character is the font size (16) units wide, any other half that, a line is the font size
/// tall, and lines break at '\n' and where a line would pass the width. Text taller than the widget prints smaller.
/// </summary>
public class UILabel : UIWidget
{
    private static readonly Regex Codes = new Regex(@"\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[bius]|/?sub|/?sup|/?c|url=[^\]]*|/url)\]");

    private const int FontSize = 16;

    [SerializeField] private string mText = "";

    public string text
    {
        get { return mText; }
        set { mText = value ?? ""; }
    }

    /// <summary>The size of the text as printed, in the label's local units.</summary>
    public Vector2 printedSize
    {
        get
        {
            string plain = Codes.Replace(mText ?? "", "");
            // The print gets smaller until the text fits the height.
            int size = FontSize;
            Vector2 printed = Measure(plain, size, mWidth);
            while (size > 1 && printed.y > mHeight)
            {
                size--;
                printed = Measure(plain, size, mWidth);
            }
            return printed;
        }
    }

    private static float GlyphWidth(char c, int size)
    {
        bool wide = (c >= '\u2E80' && c <= '\uD7FF') || (c >= '\uF900' && c <= '\uFAFF') || (c >= '\uFE30' && c <= '\uFE4F') || (c >= '\uFF00' && c <= '\uFF60') || (c >= '\uFFE0' && c <= '\uFFE6');
        return wide ? size : size * 0.5f;
    }

    /// <summary>Width of the widest line and height of the lines; wrapWidth 0 means no wrapping.</summary>
    private static Vector2 Measure(string plain, int size, float wrapWidth)
    {
        if (plain.Length == 0)
        {
            return new Vector2(0f, 0f);
        }
        List<float> lines = new List<float>();
        float line = 0f;
        bool lineHasText = false;
        foreach (char c in plain)
        {
            if (c == '\r')
            {
                continue;
            }
            if (c == '\n')
            {
                lines.Add(line);
                line = 0f;
                lineHasText = false;
                continue;
            }
            float w = GlyphWidth(c, size);
            if (wrapWidth > 0f && lineHasText && line + w > wrapWidth)
            {
                lines.Add(line);
                line = 0f;
            }
            line += w;
            lineHasText = true;
        }
        lines.Add(line);
        float widest = 0f;
        foreach (float w in lines)
        {
            widest = Math.Max(widest, w);
        }
        return new Vector2(widest, lines.Count * size);
    }
}
