/*
 * Builds GDI+ StringFormat objects and GDI TextFormatFlags from alignment enums, for text drawn
 * with DrawString or TextRenderer. The ContentAlignment overload of FormatForAlignment uses two
 * private helpers that split one ContentAlignment into its horizontal and vertical parts. The two
 * flag methods map the nine positions one to one, starting from single-line word-break flags.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 字符串格式
    /// </summary>
    public class StringTextFormat
    {
        public static StringFormat FormatForAlignment(StringAlignment align)
        {
            // Text is centered vertically, clipped to whole lines and cut with an ellipsis when it
            // does not fit; only the horizontal alignment comes from the caller. Each call returns
            // a new StringFormat, which is IDisposable.
            StringFormat sf = new StringFormat();
            sf.FormatFlags |= StringFormatFlags.LineLimit;
            sf.Alignment = align;
            sf.LineAlignment = StringAlignment.Center;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            return sf;
        }

        public static StringFormat FormatForAlignment(ContentAlignment align)
        {
            // No trimming or line-limit flags are set here, unlike in the StringAlignment
            // overload.
            StringFormat sf = new StringFormat();
            sf.Alignment = TranslateAlignment(align);
            sf.LineAlignment = TranslateLineAlignment(align);
            return sf;
        }

        static StringAlignment TranslateAlignment(ContentAlignment align)
        {
            // ContentAlignment values are bit flags, so each mask tests a whole column. Right is
            // tested before center, so MiddleRight gives Far and TopCenter gives Center, while a
            // left value falls through to Near.
            if ((align & (ContentAlignment.BottomRight | ContentAlignment.MiddleRight | ContentAlignment.TopRight)) != 0)
                return StringAlignment.Far;
            if ((align & (ContentAlignment.BottomCenter | ContentAlignment.MiddleCenter | ContentAlignment.TopCenter)) != 0)
                return StringAlignment.Center;
            return StringAlignment.Near;
        }

        static StringAlignment TranslateLineAlignment(ContentAlignment align)
        {
            // Same test by row: bottom gives Far, middle gives Center and top gives Near.
            if ((align & (ContentAlignment.BottomCenter | ContentAlignment.BottomLeft | ContentAlignment.BottomRight)) != 0)
                return StringAlignment.Far;
            if ((align & (ContentAlignment.MiddleCenter | ContentAlignment.MiddleLeft | ContentAlignment.MiddleRight)) != 0)
                return StringAlignment.Center;
            return StringAlignment.Near;
        }

        public static TextFormatFlags GetTextFormatFlags(ContentAlignment alignment, bool rightToleft)
        {
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.WordBreak;
            // Right-to-left adds Right and RightToLeft before alignment, and flags are only ORed
            // in. MiddleCenter with rightToleft therefore yields Right, HorizontalCenter and
            // VerticalCenter together.
            if (rightToleft)
                flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            switch (alignment)
            {
                case ContentAlignment.BottomCenter:
                    flags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.BottomLeft:
                    flags |= TextFormatFlags.Bottom;
                    break;
                case ContentAlignment.BottomRight:
                    flags |= TextFormatFlags.Bottom | TextFormatFlags.Right;
                    break;
                case ContentAlignment.MiddleCenter:
                    flags |= TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.MiddleLeft:
                    flags |= TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.MiddleRight:
                    flags |= TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.TopCenter:
                    flags |= TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.TopLeft:
                    // TextFormatFlags.Left and Top are zero, so top-left keeps only the starting
                    // flags.
                    flags |= 0;
                    break;
                case ContentAlignment.TopRight:
                    flags |= TextFormatFlags.Right;
                    break;
            }
            // A value that matches no case, such as a combined ContentAlignment, gets no alignment
            // flags at all.
            return flags;
        }

        public static TextFormatFlags CellTextFormatFlags(DataGridViewContentAlignment alignment, bool rightToleft)
        {
            // Same mapping for grid cell alignments.
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.WordBreak;
            if (rightToleft)
                flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            switch (alignment)
            {
                case DataGridViewContentAlignment.BottomCenter:
                    flags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                    break;
                case DataGridViewContentAlignment.BottomLeft:
                    flags |= TextFormatFlags.Bottom;
                    break;
                case DataGridViewContentAlignment.BottomRight:
                    flags |= TextFormatFlags.Bottom | TextFormatFlags.Right;
                    break;
                case DataGridViewContentAlignment.MiddleCenter:
                    flags |= TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                    break;
                case DataGridViewContentAlignment.MiddleLeft:
                    flags |= TextFormatFlags.VerticalCenter;
                    break;
                case DataGridViewContentAlignment.MiddleRight:
                    flags |= TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
                    break;
                case DataGridViewContentAlignment.TopCenter:
                    flags |= TextFormatFlags.HorizontalCenter;
                    break;
                case DataGridViewContentAlignment.TopLeft:
                    flags |= 0;
                    break;
                case DataGridViewContentAlignment.TopRight:
                    flags |= TextFormatFlags.Right;
                    break;
                default:
                    // Any other value, including NotSet, is centered vertically with no horizontal
                    // flag.
                    flags |= TextFormatFlags.VerticalCenter;
                    break;
            }
            return flags;
        }
    }
}
