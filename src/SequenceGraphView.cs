using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace GARVOVAN
{
    /// <summary>
    /// The power-sequence graph: one column per level, a box per branch (tile or sub-tile) and a
    /// line from the branch that drives a bus to each branch that takes it as input.
    /// </summary>
    public class SequenceGraphView
    {
        private static SequenceGraphView _instance;
        private readonly GraphPanel panel = new GraphPanel();
        private List<clsTilesBranch> branches = new List<clsTilesBranch>();

        private class GraphPanel : Panel
        {
            public GraphPanel()
            {
                DoubleBuffered = true;
                BackColor = Color.White;
            }
        }

        private SequenceGraphView()
        {
            panel.Paint += (s, e) => Draw(e.Graphics, panel.ClientRectangle);
            panel.DoubleClick += (s, e) => PopOut();
        }

        private Control home;
        private Rectangle homeBounds;

        /// <summary>Moves the graph into its own window (frmPlotGraph), or back to the window it came from.</summary>
        public void PopOut()
        {
            frmPlotGraph plot = frmPlotGraph.GetInstance();
            if (panel.Parent == plot)
            {
                home.Controls.Add(panel);
                panel.Bounds = homeBounds;
                plot.Hide();
                return;
            }
            home = panel.Parent;
            homeBounds = panel.Bounds;
            plot.Controls.Add(panel);
            panel.Bounds = plot.ClientRectangle;
            plot.Show();
        }

        public static SequenceGraphView GetInstance()
        {
            if (_instance == null || _instance.panel.IsDisposed)
            {
                _instance = new SequenceGraphView();
            }
            return _instance;
        }

        public Control GetControl()
        {
            return panel;
        }

        /// <summary>Shows the branches of the set.</summary>
        public void Refresh(clsTilesBranches set)
        {
            branches = new List<clsTilesBranch>(set.lstBranch);
            panel.Invalidate();
        }

        /// <summary>Where each branch's box is drawn: levels left to right (unknown last), branches top down.</summary>
        public Dictionary<clsTilesBranch, Rectangle> Layout(Rectangle area)
        {
            var boxes = new Dictionary<clsTilesBranch, Rectangle>();
            var levels = branches.GroupBy(b => b.Level < 0 ? int.MaxValue : b.Level).OrderBy(g => g.Key).ToList();
            int columnWidth = Math.Max(area.Width / Math.Max(levels.Count, 1), 90);
            for (int c = 0; c < levels.Count; c++)
            {
                int row = 0;
                foreach (clsTilesBranch branch in levels[c])
                {
                    boxes[branch] = new Rectangle(area.Left + c * columnWidth + 10, area.Top + 30 + row * 60, columnWidth - 30, 36);
                    row++;
                }
            }
            return boxes;
        }

        private void Draw(Graphics g, Rectangle area)
        {
            Dictionary<clsTilesBranch, Rectangle> boxes = Layout(area);
            using (Font font = new Font("Microsoft Sans Serif", 8.25f))
            {
                foreach (var levelGroup in boxes.Keys.GroupBy(b => b.Level))
                {
                    Rectangle first = boxes[levelGroup.First()];
                    g.DrawString(levelGroup.Key < 0 ? "Level ?" : "Level " + levelGroup.Key, font, Brushes.Gray, first.Left, area.Top + 8);
                }
                foreach (clsTilesBranch to in branches)
                {
                    foreach (bus input in to.LstBus.Where(b => b.DirectionBus == bus.Direction_Bus.Input && b.BusName != "NC"))
                    {
                        foreach (clsTilesBranch from in branches.Where(b => b.LstBus.Exists(o => o.DirectionBus == bus.Direction_Bus.Output && o.BusName == input.BusName)))
                        {
                            Rectangle a = boxes[from];
                            Rectangle b2 = boxes[to];
                            g.DrawLine(Pens.SteelBlue, a.Right, a.Top + a.Height / 2, b2.Left, b2.Top + b2.Height / 2);
                            g.DrawString(input.BusName, font, Brushes.SteelBlue, (a.Right + b2.Left) / 2 - 20, (a.Top + b2.Top) / 2 + a.Height / 2 - 14);
                        }
                    }
                }
                foreach (var pair in boxes)
                {
                    g.FillRectangle(pair.Key.isAuxTile ? Brushes.WhiteSmoke : Brushes.LightYellow, pair.Value);
                    g.DrawRectangle(Pens.Black, pair.Value);
                    g.DrawString(pair.Key.TileName, font, Brushes.Black, pair.Value.Left + 4, pair.Value.Top + 4);
                }
            }
        }

        /// <summary>Prints the graph on one page of the default printer (a PDF printer where one is installed).</summary>
        public void Print()
        {
            using (PrintDocument document = new PrintDocument { DocumentName = "Sequence Graph" })
            {
                document.PrintPage += (s, e) => Draw(e.Graphics, e.MarginBounds);
                try
                {
                    document.Print();
                }
                catch (InvalidPrinterException ex)
                {
                    MessageBox.Show(ex.Message, "Sequence Graph");
                }
            }
        }
    }
}
