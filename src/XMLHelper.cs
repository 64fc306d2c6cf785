/*
 * Static helpers that move values between XmlElement attributes or inner text and typed values,
 * and that carry leftover attributes in string dictionaries. New_GetOtherData collects an
 * element's attributes that are not on an exclude list, New_GetOtherDatas stores such a set under
 * a key, and New_SetOtherData writes a stored set back onto an element. The typed getters take
 * their target by ref and overwrite it only when a non-blank value is found, so the value passed
 * in acts as the default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace CXML_XMLHelper
{
    //控件类型即CXML下部件块类型
    public enum WallType
    {
        /// <summary>
        /// Numbering starts at 1, so default(WallType), which is 0, matches no named member.
        /// </summary>
        Normal_Wall = 1,//平常墙
        Arc_Wall = 2,//弧形墙
        Alone_Wall = 3,//独墙
    }

    public class XMLHelper
    {
        public static Dictionary<string, string> New_GetOtherData(XmlElement element, string excludeString)
        {
            // The exclude list is split on commas with no trimming, so "Id, Name" excludes "Id"
            // and " Name" but not "Name". A null excludeString throws before any attribute is
            // read.
            var excludeNames = excludeString.Split(',').ToList<string>();//排除某些元素属性
            var otherdic = new Dictionary<string, string>();
            foreach (XmlAttribute xitem in element.Attributes)
            {
                var name = xitem.Name;
                // Example: attributes X="1", Y="2", Id="3" with excludeString "Id" give {X:"1",
                // Y:"2"}. When a name repeats, the first value wins.
                if (!excludeNames.Contains(name) && !otherdic.Keys.Contains(name))
                {
                    otherdic.Add(name, xitem.Value);
                }
            }
            return otherdic;
        }

        public static string Get_SplicString<T>(string[] all, string name, char spc, ref T data)
        {
            var value = "";
            // Matching is by substring, so the first entry containing name anywhere is used. An
            // entry without spc makes Split return one part, and index [1] then throws.
            var firstEntry = all.Where(x => x.Contains(name)).FirstOrDefault();
            if (firstEntry != null)
            {
                value = firstEntry.Split(spc)[1];
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // The target type comes from the runtime type of the current data rather than
                    // from typeof(T), so a null reference-type data throws here. A blank value
                    // leaves data unchanged, but the raw text is still returned.
                    data = (T)Convert.ChangeType(value, data.GetType());
                }
            }
            return value;
        }

        public static string New_GetDictionaryData(Dictionary<string, string> dic, string keys)
        {
            string value = "";
            // A missing key yields an empty string, never null, so callers cannot tell a missing
            // key from one stored with an empty value.
            if (dic.Keys.Contains(keys))
            {
                value = dic[keys];
            }
            return value;
        }

        #region 获取其他属性集合，加入对应字典内

        public static Dictionary<string, Dictionary<string, string>> New_GetOtherDatas(Dictionary<string, Dictionary<string, string>> alldic, string name, Dictionary<string, string> dic)
        {
            // An empty set is skipped, so an earlier entry under the same name survives. A
            // non-empty set replaces it. The same alldic instance is changed in place and
            // returned.
            if (dic.Count > 0)
            {
                if (alldic.Keys.Contains(name))
                {
                    alldic[name] = dic;
                }
                else
                {
                    alldic.Add(name, dic);
                }
            }
            return alldic;
        }
        #endregion

        #region 通过属性获取到xml对应的参数
        public static T New_GetXmlAttract<T>(XmlElement element, string needGetName, ref T dt)
        {
            if (element != null)
            {
                XmlAttribute attribute = element.Attributes[needGetName];
                if (attribute != null && !string.IsNullOrWhiteSpace(attribute.Value))
                {
                    //获取需要的属性值
                    dt = (T)Convert.ChangeType(attribute.Value, typeof(T));
                }
            }
            return dt;
        }
        #endregion

        #region 通过元素值获取到xml对应的参数
        /// <summary>
        /// xmlElement数据获取
        /// </summary>
        public static T New_GetXmlInnerText<T>(XmlElement element, string needGetName, ref T dt)
        {
            if (element != null)
            {
                // An empty or blank element leaves dt unchanged; needGetName is not used.
                string innerText = element.InnerText;
                if (!string.IsNullOrWhiteSpace(innerText))
                {
                    // InnerText joins the text of all child nodes, so an element with nested
                    // children converts their combined text.
                    dt = (T)Convert.ChangeType(innerText, typeof(T));
                }
            }
            return dt;
        }
        #endregion

        #region 向XML元素添加其他的属性
        public static void New_SetOtherData(XmlElement element, string needAddName, Dictionary<string, Dictionary<string, string>> dic)
        {
            // A missing key does nothing. Otherwise every stored pair is written, replacing any
            // attribute of the same name already on the element.
            if (dic.Keys.Contains(needAddName))
            {
                Dictionary<string, string> attributes = dic[needAddName];
                foreach (var item in attributes)
                {
                    element.SetAttribute(item.Key, item.Value);
                }
            }
        }
        #endregion

        #region 创建属性到XML中
        /// <summary>
        /// 创建属性到XMl
        /// </summary>
        public static void New_SetAttrucute<T>(XmlElement element, string keys, T value)
        {
            // A null value for a reference type throws here. Numbers are written through ToString
            // with the current culture, which is the form the typed getters above parse back.
            element.SetAttribute(keys, value.ToString());
        }
        #endregion

    }
}
