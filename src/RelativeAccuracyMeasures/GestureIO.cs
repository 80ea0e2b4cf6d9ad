using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace RelativeAccuracyMeasures
{
    /// Reads gesture files
    public static class GestureIO
    {
        /// Reads a gesture file: a Gesture element with a Name attribute that holds Point elements
        /// (X, Y, T), either directly (one stroke) or in Stroke elements (one stroke each)
        public static Gesture ReadGesture(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);

            List<GesturePoint> points = new List<GesturePoint>();
            int strokeId = 0;
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.Name == "Stroke")
                {
                    foreach (XmlNode pointNode in node.SelectNodes("Point"))
                        points.Add(ReadPoint(pointNode, strokeId));
                    strokeId++;
                }
                else if (node.Name == "Point")
                {
                    points.Add(ReadPoint(node, strokeId));
                }
            }

            return new Gesture(points.ToArray(), GetGestureType(doc.DocumentElement.GetAttribute("Name")));
        }

        private static GesturePoint ReadPoint(XmlNode node, int strokeId)
        {
            return new GesturePoint(
                double.Parse(node.Attributes["X"].Value, CultureInfo.InvariantCulture),
                double.Parse(node.Attributes["Y"].Value, CultureInfo.InvariantCulture),
                double.Parse(node.Attributes["T"].Value, CultureInfo.InvariantCulture),
                strokeId);
        }

        // The sample's name without its sample number: "circle~03" and "circle03" give "circle"
        private static string GetGestureType(string sampleName)
        {
            int k = sampleName.LastIndexOf('~');
            if (k >= 0)
                return sampleName.Substring(0, k);
            return sampleName.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
        }
    }
}
