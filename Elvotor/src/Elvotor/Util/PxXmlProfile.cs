/*
 * Keeps an in-memory settings document shaped as profile, then sections, then entries, each
 * section and entry matched by its name attribute, and reads or writes an entry's text. The
 * constructor and both loaders run Init, which guarantees a leading XML declaration and a profile
 * root, so later lookups can rely on profile being set. Typed getters go through _GetValue, which
 * returns the entry text or the caller's default unchanged, and then convert it with PxConvert.
 * Setters turn the value into a string and let _SetValue find or create the section and entry.
 * OuterXml returns the current document text.
 */
using System;
using System.Xml;

namespace Elvotor.Util
{
    public class PxXmlProfile
    {
        private XmlDocument xDoc;
        private XmlNode profile;

		public PxXmlProfile()
		{
			this.xDoc=new XmlDocument();
			// With no resolver, external resources referenced by loaded XML are not fetched.
			this.xDoc.XmlResolver=null;
			Init();
		}

		public void LoadFromFile(string filePath)
		{
			xDoc.Load(filePath);
			Init();
		}

		public void LoadFromString(string xmlString)
		{
			xDoc.LoadXml(xmlString);
			Init();
		}

		public string OuterXml{get{return xDoc.OuterXml;}}

        private void Init()
        {
			// Only a missing leading declaration is added; an existing declaration keeps its own
			// encoding.
			if(xDoc.FirstChild==null)
			{
				xDoc.AppendChild(xDoc.CreateXmlDeclaration("1.0","utf-8",null));
			}
			else
			{
				if(xDoc.FirstChild.NodeType!=XmlNodeType.XmlDeclaration)
				{
					xDoc.InsertBefore(xDoc.CreateXmlDeclaration("1.0","utf-8",null),xDoc.FirstChild);
				}
			}

			// The absolute path matches only a root element named profile.
			profile=xDoc.SelectSingleNode("/profile");
			if(profile==null)
			{
				profile=xDoc.AppendChild(xDoc.CreateNode("element","profile",""));
			}
        }

		private XmlNode CreateSectionNode(string sectionName)
		{
			XmlNode node=profile.AppendChild(xDoc.CreateNode("element","section",""));
			XmlAttribute attr=xDoc.CreateAttribute("name");
			attr.Value=sectionName;
			node.Attributes.Append(attr);
			return node;
		}

		private XmlNode FindSectionNode(string sectionName)
		{
			// Only direct children of profile are searched, and with duplicate names the first
			// match wins.
			XmlNodeList nodes=profile.SelectNodes("section");
			foreach(XmlNode node in nodes)
			{
				XmlAttribute attr=node.Attributes["name"];
				if(attr!=null && attr.Value==sectionName) return node;
			}
			return null;
		}

		//entry

		private XmlNode CreateEntryNode(XmlNode section,string entryName)
		{
			XmlNode node=section.AppendChild(xDoc.CreateNode("element","entry",""));
			XmlAttribute attr=xDoc.CreateAttribute("name");
			attr.Value=entryName;
			node.Attributes.Append(attr);
			return node;			
		}

		private XmlNode FindEntryNode(XmlNode section,string entryName)
		{
			// Every child node is visited, not only entry elements; non-element nodes have null
			// Attributes, hence the check.
			foreach(XmlNode node in section)
			{
				XmlAttribute attr=node.Attributes==null?null:node.Attributes["name"];
				if(attr!=null && attr.Value==entryName) return node;
			}
			return null;					
		}

		/// <summary>
		/// 获取配置节点值。注意，Value在这里指的是Xml的InnerTxt
		/// </summary>
		/// <param name="sectionName"></param>
		/// <param name="entryName"></param>
		/// <param name="defaultValue"></param>
		/// <returns></returns>
		public string GetValue(string sectionName,string entryName,string defaultValue)
		{
			// _GetValue hands back either the stored text or the untouched default object, so the
			// converter receives one of these two types.
			return PxConvert.ToString(_GetValue(sectionName,entryName,defaultValue));
		}

		public bool GetValue(string sectionName,string entryName,bool defaultValue)
		{
			return PxConvert.ToBoolean(_GetValue(sectionName,entryName,defaultValue));
		}

		public int GetValue(string sectionName,string entryName,int defaultValue)
		{
			return PxConvert.ToInt32(_GetValue(sectionName,entryName,defaultValue));
		}

		private object _GetValue(string sectionName,string entryName,object defaultValue)
		{
			
			// Repeats FindSectionNode's search inline, so a missing section returns the default
			// instead of creating one.
			XmlNodeList nodes=profile.SelectNodes("section");
			if(nodes==null) return defaultValue;

			XmlNode matchNode=null;

			foreach(XmlNode node in nodes)
			{
				XmlAttribute attr=node.Attributes["name"];
				if(attr!=null && attr.Value==sectionName)
				{
					matchNode=node;
					break;
				}
			}

			//没找到匹配节点
			if(matchNode==null) return defaultValue;

			//取匹配节点的子节点
			foreach(XmlNode node in matchNode)
			{
				XmlAttribute attr=node.Attributes==null?null:node.Attributes["name"];
				if(attr!=null && attr.Value==entryName)
				{
					return node.InnerText;
				}
			}

			// Example: GetValue("ui","width",10) with no matching entry passes boxed 10 to
			// PxConvert.ToInt32.
			return defaultValue;
		}

		/// <summary>
		/// 设置配置节点值。注意，Value在这里指的是Xml的InnerTxt
		/// </summary>
		/// <param name="sectionName"></param>
		/// <param name="entryName"></param>
		/// <param name="value"></param>
		public void SetValue(string sectionName,string entryName,string value)
		{
			_SetValue(sectionName,entryName,value);
		}

		public void SetValue(string sectionName,string entryName,bool value)
		{
			// Stored as "True" or "False".
			_SetValue(sectionName,entryName,Convert.ToString(value));
		}

		public void SetValue(string sectionName,string entryName,int value)
		{
			_SetValue(sectionName,entryName,Convert.ToString(value));
		}

		private void _SetValue(string sectionName,string entryName,string value)
		{
			XmlNode section=FindSectionNode(sectionName);
			if(section==null) 
			{
				section=CreateSectionNode(sectionName);
			}

			XmlNode entry=FindEntryNode(section,entryName);
			if(entry==null) 
			{
				entry=CreateEntryNode(section,entryName);
			}

			// Replaces any existing children of the entry with a single escaped text value.
			entry.InnerText=value;
		}
    }
}
