// Replacement for the MyXMLParser library (not available here), parsing with System.Xml.
// Paths are segments joined by '>': an element name gives the list of child elements of that name,
// a number indexes a list, "@name" is an attribute, "_text" is the node's text ("root>0>item").
// The classes are in the global namespace, as SkillTest.cs calls them with no using line.
using System.Collections.Generic;
using System.Xml;

public class XMLParser
{
	public XMLNode Parse(string content)
	{
		XmlDocument doc = new XmlDocument();
		doc.LoadXml(content);
		return new XMLNode(doc);
	}
}

public class XMLNode
{
	private readonly XmlNode node;

	public XMLNode(XmlNode node) { this.node = node; }

	public XMLNodeList GetNodeList(string path) { return Walk(path) as XMLNodeList; }

	public string GetValue(string path) { return Walk(path) as string; }

	private object Walk(string path)
	{
		object cur = this;
		foreach (string seg in path.Split('>'))
		{
			if (cur is XMLNodeList list)
			{
				int i;
				cur = int.TryParse(seg, out i) && i >= 0 && i < list.Count ? list[i] : null;
			}
			else if (cur is XMLNode n)
			{
				if (seg.StartsWith("@"))
					cur = (n.node as XmlElement)?.GetAttributeNode(seg.Substring(1))?.Value;
				else if (seg == "_text")
					cur = n.node.InnerText;
				else
				{
					XMLNodeList children = new XMLNodeList();
					foreach (XmlNode c in n.node.ChildNodes)
						if (c is XmlElement && c.Name == seg) children.Add(new XMLNode(c));
					cur = children;
				}
			}
			else return null;
		}
		return cur;
	}
}

public class XMLNodeList : List<XMLNode>
{
}
