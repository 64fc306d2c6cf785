/*
 * Loads the XML file named by the first command-line argument and copies every Walls/Wall and
 * Models/Model element into typed wall and model records. It prints those records and then builds
 * a new CXML document on standard output. Attributes the code does not read are set aside per
 * element in a dictionary keyed by kind and list index, such as "Wall0" or "Model2", and are
 * written back onto the matching output element. Those keys line up only because each element's
 * extras are stored before its record is added, and output elements are written in the same list
 * order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml;
using CXML_XMLHelper;

namespace CXML_XMLHelper.Example
{
    // Reads the walls and models of a CXML file into an OldObject, then writes them back out.
    public static class Program
    {
        public static void Main(string[] args)
        {
            var input = new XmlDocument();
            // args[0] must be present; with no argument this throws before anything is read.
            input.Load(args[0]);
            // Unread attributes per element, keyed "Wall" or "Model" plus the list index; the
            // inner dictionary maps attribute name to its text.
            var others = new Dictionary<string, Dictionary<string, string>>();
            var plan = new OldObject { Walls = new List<OldWallDT>(), Models = new List<OldModelDT>() };

            // This path matches each Wall directly under any Walls element, visited in document
            // order, which fixes each wall's index.
            foreach (XmlElement element in input.SelectNodes("//Walls/Wall"))
            {
                string className = "";
                // These zero defaults stand for any attribute that is absent or blank, because the
                // helper then leaves the ref variable untouched.
                float startX = 0, startY = 0, endX = 0, endY = 0, width = 0, height = 0;
                XMLHelper.New_GetXmlAttract(element, "ClassName", ref className);
                XMLHelper.New_GetXmlAttract(element, "StartX", ref startX);
                XMLHelper.New_GetXmlAttract(element, "StartY", ref startY);
                XMLHelper.New_GetXmlAttract(element, "EndX", ref endX);
                XMLHelper.New_GetXmlAttract(element, "EndY", ref endY);
                XMLHelper.New_GetXmlAttract(element, "WallWidth", ref width);
                XMLHelper.New_GetXmlAttract(element, "WallHeight", ref height);
                // This runs before the Add below, so Walls.Count still equals this wall's coming
                // index, and the first wall gets key "Wall0". The listed names are excluded,
                // leaving only unread attributes; an element with none stores no entry.
                XMLHelper.New_GetOtherDatas(others, "Wall" + plan.Walls.Count,
                    XMLHelper.New_GetOtherData(element, "ClassName,StartX,StartY,EndX,EndY,WallWidth,WallHeight"));
                plan.Walls.Add(new OldWallDT
                {
                    ClassName = className,
                    StartPT = new PointF(startX, startY),
                    EndtPT = new PointF(endX, endY),
                    WallWidth = width,
                    WallHeight = height,
                });
            }

            // Models are indexed separately from walls, so the first model is "Model0" whatever
            // the wall count.
            foreach (XmlElement element in input.SelectNodes("//Models/Model"))
            {
                float centerX = 0, centerY = 0, centerZ = 0, width = 0, height = 0, length = 0, angle = 0;
                string info = "";
                int flip = 0;
                XMLHelper.New_GetXmlAttract(element, "CenterX", ref centerX);
                XMLHelper.New_GetXmlAttract(element, "CenterY", ref centerY);
                XMLHelper.New_GetXmlAttract(element, "CenterZ", ref centerZ);
                XMLHelper.New_GetXmlAttract(element, "Width", ref width);
                XMLHelper.New_GetXmlAttract(element, "Height", ref height);
                XMLHelper.New_GetXmlAttract(element, "Length", ref length);
                XMLHelper.New_GetXmlAttract(element, "Angle", ref angle);
                XMLHelper.New_GetXmlInnerText(element, "Info", ref info);
                // Info holds semicolon-separated key:value pairs, and the first entry whose key is
                // flip sets flip. For example, "name:chair;flip:1" gives 1, and with no such entry
                // flip stays 0.
                XMLHelper.Get_SplicString(info.Split(';'), "flip", ':', ref flip);
                // The same index-before-Add rule as for walls gives keys Model0, Model1 and so on.
                XMLHelper.New_GetOtherDatas(others, "Model" + plan.Models.Count,
                    XMLHelper.New_GetOtherData(element, "CenterX,CenterY,CenterZ,Width,Height,Length,Angle"));
                plan.Models.Add(new OldModelDT
                {
                    CenterPT = new PointF(centerX, centerY),
                    CenterZ = centerZ,
                    Width = width,
                    Height = height,
                    Length = length,
                    Angle = angle,
                    Info = info,
                    flip = flip,
                });
            }

            for (int i = 0; i < plan.Walls.Count; i++)
            {
                var wall = plan.Walls[i];
                // Others appends the saved extras, so a wall with none prints nothing after its
                // height.
                Console.WriteLine($"Wall{i}: {wall.ClassName} {wall.StartPT} -> {wall.EndtPT} width {wall.WallWidth} height {wall.WallHeight}{Others(others, "Wall" + i)}");
            }
            for (int i = 0; i < plan.Models.Count; i++)
            {
                var model = plan.Models[i];
                Console.WriteLine($"Model{i}: center {model.CenterPT} z {model.CenterZ} size {model.Width}x{model.Height}x{model.Length} angle {model.Angle} flip {model.flip} info \"{model.Info}\"{Others(others, "Model" + i)}");
            }

            var output = new XmlDocument();
            // The output is built fresh rather than edited in place, so element order follows the
            // lists, not the input file.
            var root = output.AppendChild(output.CreateElement("CXML"));
            var walls = root.AppendChild(output.CreateElement("Walls"));
            for (int i = 0; i < plan.Walls.Count; i++)
            {
                var wall = plan.Walls[i];
                var element = (XmlElement)walls.AppendChild(output.CreateElement("Wall"));
                XMLHelper.New_SetAttrucute(element, "ClassName", wall.ClassName);
                XMLHelper.New_SetAttrucute(element, "StartX", wall.StartPT.X);
                XMLHelper.New_SetAttrucute(element, "StartY", wall.StartPT.Y);
                XMLHelper.New_SetAttrucute(element, "EndX", wall.EndtPT.X);
                XMLHelper.New_SetAttrucute(element, "EndY", wall.EndtPT.Y);
                XMLHelper.New_SetAttrucute(element, "WallWidth", wall.WallWidth);
                XMLHelper.New_SetAttrucute(element, "WallHeight", wall.WallHeight);
                // This is written after the known attributes. The extras never share their names,
                // because they were collected by excluding those names, and an index with no
                // stored entry adds nothing.
                XMLHelper.New_SetOtherData(element, "Wall" + i, others);
            }
            var models = root.AppendChild(output.CreateElement("Models"));
            for (int i = 0; i < plan.Models.Count; i++)
            {
                var model = plan.Models[i];
                var element = (XmlElement)models.AppendChild(output.CreateElement("Model"));
                XMLHelper.New_SetAttrucute(element, "CenterX", model.CenterPT.X);
                XMLHelper.New_SetAttrucute(element, "CenterY", model.CenterPT.Y);
                XMLHelper.New_SetAttrucute(element, "CenterZ", model.CenterZ);
                XMLHelper.New_SetAttrucute(element, "Width", model.Width);
                XMLHelper.New_SetAttrucute(element, "Height", model.Height);
                XMLHelper.New_SetAttrucute(element, "Length", model.Length);
                XMLHelper.New_SetAttrucute(element, "Angle", model.Angle);
                XMLHelper.New_SetOtherData(element, "Model" + i, others);
                // Setting InnerText after the attributes fills only the element's content; the
                // attributes set above stay.
                element.InnerText = model.Info;
            }
            output.Save(Console.Out);
            // This ends the output line after the saved XML.
            Console.WriteLine();
        }

        /// <summary>
        /// Formats an element's saved extras as " others Key=Value ..." in the inner dictionary's
        /// enumeration order, or returns an empty string when the key is absent, so callers can
        /// append it unconditionally.
        /// </summary>
        private static string Others(Dictionary<string, Dictionary<string, string>> others, string name)
        {
            return others.ContainsKey(name)
                ? " others " + string.Join(" ", others[name].Select(pair => pair.Key + "=" + pair.Value))
                : "";
        }
    }
}
