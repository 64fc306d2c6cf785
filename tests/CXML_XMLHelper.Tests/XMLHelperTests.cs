/*
 * xUnit tests that fix how the XMLHelper functions behave at their edges. They cover converted
 * reads that leave the ref value alone when there is nothing to read, attribute writes, and
 * carrying unread attributes from one element to another through a keyed dictionary. They also
 * cover picking a value out of key:value entries. Each test builds its own element from a literal
 * string through Element, so the tests share no state.
 */
using System.Collections.Generic;
using System.Xml;
using CXML_XMLHelper;
using Xunit;

namespace CXML_XMLHelper.Tests
{
    public class XMLHelperTests
    {
        /// <summary>
        /// Parses a literal and returns its root element, which stays attached to its own
        /// XmlDocument.
        /// </summary>
        private static XmlElement Element(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        [Fact]
        public void GetXmlAttract_ConvertsAttributeAndKeepsValueWhenAbsent()
        {
            // Blank holds only a space, and the third call below shows it is treated like a
            // missing attribute.
            var wall = Element("<Wall StartX=\"12.5\" WallWidth=\"240\" Blank=\" \" />");
            float startX = 0;
            int width = 0;
            // The return value carries the converted float, while the int overload is checked
            // through the ref variable instead.
            Assert.Equal(12.5f, XMLHelper.New_GetXmlAttract(wall, "StartX", ref startX));
            XMLHelper.New_GetXmlAttract(wall, "WallWidth", ref width);
            Assert.Equal(240, width);

            // A null element, a missing name and a whitespace value must all leave the sentinel 7
            // in place.
            int kept = 7;
            XMLHelper.New_GetXmlAttract(null, "WallWidth", ref kept);
            XMLHelper.New_GetXmlAttract(wall, "Missing", ref kept);
            XMLHelper.New_GetXmlAttract(wall, "Blank", ref kept);
            Assert.Equal(7, kept);
        }

        [Fact]
        public void GetXmlInnerText_ConvertsTextAndKeepsValueWhenEmpty()
        {
            int value = 5;
            // Here the name matches the element's own tag.
            Assert.Equal(42, XMLHelper.New_GetXmlInnerText(Element("<a>42</a>"), "a", ref value));

            int kept = 5;
            // Both an empty element and one holding only spaces keep the old value.
            XMLHelper.New_GetXmlInnerText(Element("<a/>"), "a", ref kept);
            XMLHelper.New_GetXmlInnerText(Element("<a>  </a>"), "a", ref kept);
            Assert.Equal(5, kept);
        }

        [Fact]
        public void SetAttrucute_WritesValueAsAttribute()
        {
            var wall = Element("<Wall WallHeight=\"1\" />");
            XMLHelper.New_SetAttrucute(wall, "WallHeight", 2800);
            XMLHelper.New_SetAttrucute(wall, "ClassName", "Normal_Wall");
            // The existing attribute is overwritten in place and the new one is appended after it,
            // which fixes the attribute order in OuterXml.
            Assert.Equal("<Wall WallHeight=\"2800\" ClassName=\"Normal_Wall\" />", wall.OuterXml);
        }

        [Fact]
        public void OtherData_IsCarriedFromOnePartToAnother()
        {
            var source = Element("<Wall StartX=\"1\" EndX=\"2\" Color=\"red\" Layer=\"3\" />");
            var other = XMLHelper.New_GetOtherData(source, "StartX,EndX");
            // The comma-separated list names attributes to skip, and the rest come back in
            // document order.
            Assert.Equal(new[] { "Color", "Layer" }, other.Keys);

            var all = new Dictionary<string, Dictionary<string, string>>();
            // An empty dictionary is not stored at all, while storing under an existing key
            // replaces the earlier dictionary by reference rather than merging it.
            XMLHelper.New_GetOtherDatas(all, "empty", new Dictionary<string, string>());
            Assert.False(all.ContainsKey("empty"));
            XMLHelper.New_GetOtherDatas(all, "wall0", new Dictionary<string, string> { { "Old", "x" } });
            XMLHelper.New_GetOtherDatas(all, "wall0", other);
            Assert.Same(other, all["wall0"]);

            Assert.Equal("red", XMLHelper.New_GetDictionaryData(other, "Color"));
            // A key outside the dictionary yields an empty string instead of throwing.
            Assert.Equal("", XMLHelper.New_GetDictionaryData(other, "StartX"));

            var target = Element("<Wall Color=\"blue\" />");
            // Copying wall0 overwrites the existing Color and adds Layer, while wall1 has no entry
            // and changes nothing.
            XMLHelper.New_SetOtherData(target, "wall0", all);
            XMLHelper.New_SetOtherData(target, "wall1", all);
            Assert.Equal("<Wall Color=\"red\" Layer=\"3\" />", target.OuterXml);
        }

        [Fact]
        public void SplicString_TakesValueOfFirstMatchingEntry()
        {
            // Two flip entries check that the first match wins: "flip:1" is returned as text and
            // converted to 1.
            var entries = "name:chair;flip:1;flip:0".Split(';');
            int flip = 0;
            Assert.Equal("1", XMLHelper.Get_SplicString(entries, "flip", ':', ref flip));
            Assert.Equal(1, flip);

            int kept = 3;
            // Without a match the result is empty and the ref value 3 is kept.
            Assert.Equal("", XMLHelper.Get_SplicString(entries, "mirror", ':', ref kept));
            Assert.Equal(3, kept);
        }
    }
}
