using System.Drawing;

namespace WhiteboardXE
{
    /// <summary>
    /// One pen of a palette: its colour, its size and its number (0-6 pens, 7 eraser, 8 selector).
    /// </summary>
    public class XEPenColor
    {
        public Color PenColor { get; set; }
        public int PenSize { get; set; }
        public int ColorNumber { get; set; }

        public XEPenColor(Color penColor, int penSize, int colorNumber)
        {
            PenColor = penColor;
            PenSize = penSize;
            ColorNumber = colorNumber;
        }
    }
}
