// Stand-in for the DevComponents DotNetBar control library, written from the program's callers and
// built on plain Windows Forms. Not the vendor's code: the Metro colour pair and the (only imported)
// tree namespace.
using System.Drawing;

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    /// <summary>The two colours a Metro style is made from.</summary>
    public struct MetroColorGeneratorParameters
    {
        private Color canvasColor;
        private Color baseColor;

        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            this.canvasColor = canvasColor;
            this.baseColor = baseColor;
        }

        public static MetroColorGeneratorParameters Default
        {
            get { return new MetroColorGeneratorParameters(Color.White, Color.FromArgb(43, 87, 154)); }
        }

        public Color CanvasColor
        {
            get { return canvasColor; }
            set { canvasColor = value; }
        }

        public Color BaseColor
        {
            get { return baseColor; }
            set { baseColor = value; }
        }
    }
}

namespace DevComponents.DotNetBar.AdvTree
{
    /// <summary>Only imported by the program; no members.</summary>
    public class Node
    {
    }
}
