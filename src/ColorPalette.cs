using System.Collections.Generic;
using System.Drawing;

namespace WhiteboardXE
{
    /// <summary>
    /// A palette: seven pens, the eraser (entry 7) and the selector (entry 8), with a name, a slot
    /// number and the menu opacity in percent.
    /// </summary>
    public class ColorPalette
    {
        public List<XEPenColor> XEColor { get; set; }
        public string PaletteName { get; set; }
        public byte PaletteNumber { get; set; }
        public decimal MenuOpacity { get; set; }

        /// <summary>
        /// The seven pen colours of the default palettes; the slots take them in turn.
        /// </summary>
        private static readonly Color[][] DefaultColors =
        {
            new Color[] { Color.Black, Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Gray },
            new Color[] { Color.Black, Color.DimGray, Color.Gray, Color.DarkGray, Color.Silver, Color.LightGray, Color.Gainsboro },
            new Color[] { Color.White, Color.Yellow, Color.Cyan, Color.Lime, Color.Orange, Color.Magenta, Color.LightGray },
            new Color[] { Color.Navy, Color.Maroon, Color.DarkGreen, Color.Teal, Color.Olive, Color.Indigo, Color.SaddleBrown }
        };

        /// <summary>
        /// The default palette for the given slot.
        /// </summary>
        public ColorPalette(byte number)
        {
            XEColor = new List<XEPenColor>();
            Color[] colors = DefaultColors[number % DefaultColors.Length];
            for (int i = 0; i < 7; i++)
            {
                XEColor.Add(new XEPenColor(colors[i], 3, i));
            }
            XEColor.Add(new XEPenColor(Color.White, 30, 7));
            XEColor.Add(new XEPenColor(Color.Black, 1, 8));
            PaletteName = "Palette " + (number + 1);
            PaletteNumber = number;
            MenuOpacity = 100;
        }

        public ColorPalette(List<XEPenColor> xeColor, string paletteName, decimal menuOpacity, byte paletteNumber)
        {
            XEColor = xeColor;
            PaletteName = paletteName;
            MenuOpacity = menuOpacity;
            PaletteNumber = paletteNumber;
        }

        public static string GetColorRGBName(Color color)
        {
            return "R" + color.R + " G" + color.G + " B" + color.B;
        }
    }
}
