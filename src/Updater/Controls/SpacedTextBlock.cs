/*
 * Draws one line of text a character at a time, adding LetterSpacing after each glyph so letters
 * can be spread apart or pulled together. MeasureOverride and OnRender each format every character
 * on its own with the same typeface and culture and sum each glyph's width including trailing
 * whitespace plus the spacing. Measurement reports that sum and the tallest glyph. Rendering uses
 * the sum to place the first glyph for Center or Right alignment. Because each character is shaped
 * alone, no kerning or ligatures form between neighbours, and the text never wraps.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace Updater.Controls {
    public class SpacedTextBlock : FrameworkElement {

        #region DependencyProperty
        /// <summary>
        /// Defaults to an empty string; both OnRender and MeasureOverride treat null or empty text
        /// as nothing to draw and a zero size.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register(
                "Text",
                typeof(string),
                typeof(SpacedTextBlock),
                new FrameworkPropertyMetadata(string.Empty,
                    FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Reuses the TextElement property identifier, with the system message font as the default.
        /// </summary>
        public static readonly DependencyProperty FontFamilyProperty =
            TextElement.FontFamilyProperty.AddOwner(
                typeof(SpacedTextBlock),
                new FrameworkPropertyMetadata(SystemFonts.MessageFontFamily,
                    FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty FontSizeProperty =
            TextElement.FontSizeProperty.AddOwner(
                typeof(SpacedTextBlock),
                new FrameworkPropertyMetadata(SystemFonts.MessageFontSize,
                    FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty FontWeightProperty =
            TextElement.FontWeightProperty.AddOwner(
                typeof(SpacedTextBlock),
                new FrameworkPropertyMetadata(SystemFonts.MessageFontWeight,
                    FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty FontStyleProperty =
            TextElement.FontStyleProperty.AddOwner(
                typeof(SpacedTextBlock),
                new FrameworkPropertyMetadata(SystemFonts.MessageFontStyle,
                    FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Defaults to a black brush when no foreground is set.
        /// </summary>
        public static readonly DependencyProperty ForegroundProperty =
            TextElement.ForegroundProperty.AddOwner(
                typeof(SpacedTextBlock),
                new FrameworkPropertyMetadata(Brushes.Black,
                    FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Added after every character, including the last, so total width grows by LetterSpacing
        /// times the character count; nothing stops negative values, which pull glyphs closer.
        /// </summary>
        public static readonly DependencyProperty LetterSpacingProperty =
            DependencyProperty.Register(
                "LetterSpacing",
                typeof(double),
                typeof(SpacedTextBlock),
                new FrameworkPropertyMetadata(0.0,
                    FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Only Center and Right move the starting x; Left, Justify and any other value start at 0.
        /// </summary>
        public static readonly DependencyProperty TextAlignmentProperty =
            DependencyProperty.Register(
                "TextAlignment",
                typeof(TextAlignment),
                typeof(SpacedTextBlock),
                new FrameworkPropertyMetadata(TextAlignment.Left,
                    FrameworkPropertyMetadataOptions.AffectsRender));
        #endregion DependencyProperties


        #region  Properties
        public string Text {
            get { return (string) GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public FontFamily FontFamily {
            get { return (FontFamily) GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }

        public double FontSize {
            get { return (double) GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public FontWeight FontWeight {
            get { return (FontWeight) GetValue(FontWeightProperty); }
            set { SetValue(FontWeightProperty, value); }
        }

        public FontStyle FontStyle {
            get { return (FontStyle) GetValue(FontStyleProperty); }
            set { SetValue(FontStyleProperty, value); }
        }

        public Brush Foreground {
            get { return (Brush) GetValue(ForegroundProperty); }
            set { SetValue(ForegroundProperty, value); }
        }

        public double LetterSpacing {
            get {
                return (double) GetValue(LetterSpacingProperty);
            }
            set {
                SetValue(LetterSpacingProperty, value);
            }
        }

        public TextAlignment TextAlignment {
            get { return (TextAlignment) GetValue(TextAlignmentProperty); }
            set { SetValue(TextAlignmentProperty, value); }
        }

        #endregion  Properties

        protected override void OnRender(DrawingContext dc) {
            // Null or empty text draws nothing.
            if (string.IsNullOrEmpty(Text)) return;

            Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretches.Normal);

            // First pass only sums advance widths so the start position can be found before
            // anything is drawn.
            double totalWidth = 0;
            double maxHeight = 0;

            foreach(char c in Text) {
                FormattedText ft = new FormattedText(
                    c.ToString(),
                    System.Globalization.CultureInfo.CurrentUICulture,
                    FlowDirection.LeftToRight,
                    typeface,
                    FontSize,
                    Foreground);

                // Example: glyphs 10, 8 and 10 wide with LetterSpacing 2 give 10+2+8+2+10+2 = 34.
                totalWidth += ft.WidthIncludingTrailingWhitespace + LetterSpacing;
                maxHeight = Math.Max(maxHeight, ft.Height);
            }

            double x = 0;
            // With ActualWidth 100 and totalWidth 34, Center starts at 33 and Right at 66; text
            // wider than the control gives a negative x, so drawing starts left of the origin.
            if(TextAlignment == TextAlignment.Center) {
                x = (ActualWidth - totalWidth) / 2;

            } else if(TextAlignment == TextAlignment.Right) {
                x = ActualWidth - totalWidth;
            }

            // Second pass must use the same width formula as the first, or the alignment offset
            // would not match the drawn text.
            foreach(char c in Text) {
                FormattedText ft = new FormattedText(
                    c.ToString(),
                    System.Globalization.CultureInfo.CurrentUICulture,
                    FlowDirection.LeftToRight,
                    typeface,
                    FontSize,
                    Foreground);

                // Every glyph is drawn with its top at y 0; no vertical alignment is applied.
                dc.DrawText(ft, new Point(x, 0));
                x += ft.WidthIncludingTrailingWhitespace + LetterSpacing;
            }
        }

        /// <summary>
        /// Ignores availableSize and asks for the full natural width, even when the slot offered is
        /// narrower.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize) {
            if(string.IsNullOrEmpty(Text)) return new Size(0, 0);

            // Типография текста
            Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretches.Normal);

            double totalWidth = 0;
            double maxHeight = 0;

            foreach(char c in Text) {
                FormattedText ft = new FormattedText(
                    c.ToString(),
                    System.Globalization.CultureInfo.CurrentUICulture,
                    FlowDirection.LeftToRight,
                    typeface,
                    FontSize,
                    Foreground);

                totalWidth += ft.WidthIncludingTrailingWhitespace + LetterSpacing;
                maxHeight = Math.Max(maxHeight, ft.Height);
            }

            // Width includes the trailing LetterSpacing after the last character; height is the
            // tallest single glyph.
            return new Size(totalWidth, maxHeight);
        }
    }
}
