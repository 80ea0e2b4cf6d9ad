using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GHoST;
using Xunit;

// Windows Forms under Mono wants one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GHoST.Tests
{
    /// The shared test dataset and the way into FormMain's private members
    static class TestData
    {
        // Two participants' folders, each with three samples of "wave" (a curve drawn in one
        // stroke, speeds 0.4, 0.6 and 0.8 px/ms) and of "plus" (two strokes, speeds 0.8, 1.0
        // and 1.2 px/ms). Every sample moves at one constant speed, the jump between strokes
        // included.
        public static string WriteDataset()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            for (int p = 1; p <= 2; p++)
            {
                string folder = Path.Combine(root, "participant" + p);
                Directory.CreateDirectory(folder);
                for (int k = 0; k < 3; k++)
                {
                    File.WriteAllText(Path.Combine(folder, "wave" + k + ".xml"), ToXml("wave~0" + k, 0.4 + 0.2 * k, Wave(30 + 10 * k + 5 * p)));
                    File.WriteAllText(Path.Combine(folder, "plus" + k + ".xml"), ToXml("Plus0" + k, 0.8 + 0.2 * k, Plus(50 + 5 * k + 2 * p)));
                }
            }
            return root;
        }

        // One period of a sine wave, 200 px long
        public static List<double[][]> Wave(double amplitude)
        {
            double[][] stroke = new double[41][];
            for (int i = 0; i <= 40; i++)
                stroke[i] = new double[] { 5 * i, amplitude * Math.Sin(2 * Math.PI * i / 40) };
            return new List<double[][]> { stroke };
        }

        // A horizontal stroke, then a vertical one crossing it at x
        public static List<double[][]> Plus(double x)
        {
            return new List<double[][]>
            {
                new double[][] { new double[] { 0, 50 }, new double[] { 100, 50 } },
                new double[][] { new double[] { x, 0 }, new double[] { x, 100 } }
            };
        }

        // A gesture file with one Stroke element per stroke, drawn at a constant speed
        public static string ToXml(string name, double speed, List<double[][]> strokes)
        {
            StringBuilder xml = new StringBuilder();
            xml.AppendFormat("<Gesture Name=\"{0}\">\n", name);
            double t = 1000;
            double[] last = null;
            foreach (double[][] stroke in strokes)
            {
                xml.Append("<Stroke>\n");
                foreach (double[] p in stroke)
                {
                    if (last != null)
                        t += Math.Sqrt((p[0] - last[0]) * (p[0] - last[0]) + (p[1] - last[1]) * (p[1] - last[1])) / speed;
                    xml.AppendFormat(CultureInfo.InvariantCulture, "<Point X=\"{0}\" Y=\"{1}\" T=\"{2}\" />\n", p[0], p[1], t);
                    last = p;
                }
                xml.Append("</Stroke>\n");
            }
            return xml.Append("</Gesture>\n").ToString();
        }

        // A shown main window with the dataset loaded, as the menu items load it
        public static FormMain OpenWithDataset(bool userDependentAnalysis)
        {
            FormMain form = new FormMain();
            form.Show();
            string root = WriteDataset();
            Load(form, userDependentAnalysis ? Path.Combine(root, "participant1") : root, userDependentAnalysis);
            return form;
        }

        public static void Load(FormMain form, string folder, bool userDependentAnalysis)
        {
            typeof(FormMain).GetMethod("LoadGestureDataset", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { folder, userDependentAnalysis });
        }

        public static T Field<T>(FormMain form, string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // A menu item by its text, reached through the main menu
        public static ToolStripMenuItem MenuItem(FormMain form, string menu, string item)
        {
            ToolStripMenuItem top = (ToolStripMenuItem)form.MainMenuStrip.Items[IndexOf(form.MainMenuStrip.Items, menu)];
            return (ToolStripMenuItem)top.DropDownItems[IndexOf(top.DropDownItems, item)];
        }

        private static int IndexOf(ToolStripItemCollection items, string text)
        {
            for (int i = 0; i < items.Count; i++)
                if (items[i].Text == text)
                    return i;
            throw new ArgumentException(text);
        }

        public static double ParseScale(FormMain form, string textBox)
        {
            return double.Parse(Field<TextBox>(form, textBox).Text);
        }
    }
}
