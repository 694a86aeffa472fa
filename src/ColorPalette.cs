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
        /// The default palette for the given slot.
        /// </summary>
        public ColorPalette(byte number)
        {
            XEColor = new List<XEPenColor>();
            Color[] colors = { Color.Black, Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Gray, Color.White, Color.Black };
            for (int i = 0; i < colors.Length; i++)
            {
                // Pens are 3 pixels wide, the eraser 30 and the selector 1.
                XEColor.Add(new XEPenColor(colors[i], i < 7 ? 3 : (i == 7 ? 30 : 1), i));
            }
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
