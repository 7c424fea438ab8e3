// Stand-in for the maker's ADLib.DynamicGraphEx.FormGraphEx: a window of small line plots drawn with GDI+
// (Mono's Chart control throws NotImplementedException). Each plot shows its series' recent values in the
// Y range set, and its touch and alarm state.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ADLib.DynamicGraphEx
{
    public class FormGraphEx : Form
    {
        private const int HISTORY = 200;
        private static readonly Color[] C_SERIES_COLOR = { Color.Blue, Color.Green, Color.Red, Color.Orange };

        private readonly int m_graphCnt;
        private readonly string[][] m_seriesNames;
        private readonly double[][] m_yRange;
        private readonly List<double[]>[] m_values;
        private readonly bool[][] m_state;

        public bool DisplayOn { get; private set; } = true;

        /// <summary>Of the maker's options only the title, the graph count, the Y title and the series count are used.</summary>
        public FormGraphEx(string title, int graphCnt, string yTitle, int xRange, bool autoScaleY, bool legend,
                           int maxPoints, string dataFile, bool saveData, int seriesCnt, bool showState)
        {
            Text = title + " - " + yTitle;
            m_graphCnt = graphCnt;
            m_seriesNames = new string[graphCnt][];
            m_yRange = new double[graphCnt][];
            m_values = new List<double[]>[graphCnt];
            m_state = new bool[graphCnt][];
            for (int i = 0; i < graphCnt; i++)
            {
                m_seriesNames[i] = new string[seriesCnt];
                m_yRange[i] = new double[] { 0, 100, 10 };
                m_values[i] = new List<double[]>();
                m_state[i] = new bool[3];
            }
            ClientSize = new Size(900, 600);
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public void SetSeriesNames(int graph, params string[] names)
        {
            Array.Copy(names, m_seriesNames[graph], Math.Min(names.Length, m_seriesNames[graph].Length));
        }

        public void SetViewOptionY1(int graph, double min, double max, double interval)
        {
            m_yRange[graph] = new double[] { min, max, interval };
        }

        public void UpdateGraph(int graph, bool touch, double value1, double value2)
        {
            AddPoint(graph, new bool[] { touch, false, false }, value1, value2);
        }

        public void UpdateGraph(int graph, bool touch, double value1, double value2, bool alarm1, bool alarm2, double value3)
        {
            AddPoint(graph, new bool[] { touch, alarm1, alarm2 }, value1, value2, value3);
        }

        private void AddPoint(int graph, bool[] state, params double[] values)
        {
            m_state[graph] = state;
            m_values[graph].Add(values);
            if (m_values[graph].Count > HISTORY) m_values[graph].RemoveAt(0);
            Invalidate();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DisplayOn = false;
            base.OnFormClosed(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int cols = (int)Math.Ceiling(Math.Sqrt(m_graphCnt));
            int rows = (m_graphCnt + cols - 1) / cols;
            int w = ClientSize.Width / cols, h = ClientSize.Height / rows;
            for (int g = 0; g < m_graphCnt; g++)
            {
                DrawGraph(e.Graphics, g, new Rectangle((g % cols) * w + 4, (g / cols) * h + 4, w - 8, h - 8));
            }
        }

        private void DrawGraph(Graphics gr, int g, Rectangle rc)
        {
            double min = m_yRange[g][0], max = m_yRange[g][1], step = m_yRange[g][2];
            gr.FillRectangle(m_state[g][0] ? Brushes.LightSkyBlue : Brushes.White, rc);
            gr.DrawRectangle(Pens.Gray, rc);
            Func<double, float> y = v => rc.Bottom - (float)((Math.Max(min, Math.Min(max, v)) - min) / (max - min) * rc.Height);
            for (double v = min; step > 0 && v <= max; v += step)
            {
                gr.DrawLine(Pens.Gainsboro, rc.Left, y(v), rc.Right, y(v));
                gr.DrawString(v.ToString(), Font, Brushes.Gray, rc.Left, y(v) - Font.Height);
            }

            string head = "#" + (g + 1) + (m_state[g][0] ? " TOUCH" : "") + (m_state[g][1] ? " EXP" : "") + (m_state[g][2] ? " DTR" : "");
            gr.DrawString(head, Font, m_state[g][1] || m_state[g][2] ? Brushes.Red : Brushes.Black, rc.Left + 30, rc.Top + 2);

            List<double[]> pts = m_values[g];
            for (int s = 0; s < m_seriesNames[g].Length; s++)
            {
                using (Pen pen = new Pen(C_SERIES_COLOR[s % C_SERIES_COLOR.Length]))
                using (Brush brush = new SolidBrush(pen.Color))
                {
                    gr.DrawString(m_seriesNames[g][s], Font, brush, rc.Left + 30 + s * 60, rc.Top + 2 + Font.Height);
                    for (int i = 1; i < pts.Count; i++)
                    {
                        if (s >= pts[i].Length || s >= pts[i - 1].Length) continue;
                        float x0 = rc.Left + (i - 1) * rc.Width / (float)HISTORY, x1 = rc.Left + i * rc.Width / (float)HISTORY;
                        gr.DrawLine(pen, x0, y(pts[i - 1][s]), x1, y(pts[i][s]));
                    }
                    if (pts.Count > 0 && s < pts[pts.Count - 1].Length)
                    {
                        gr.DrawString(pts[pts.Count - 1][s].ToString("F3"), Font, brush, rc.Right - 60, rc.Top + 2 + s * Font.Height);
                    }
                }
            }
        }
    }
}
