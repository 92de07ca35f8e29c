// Stand-in for the text node of MSXML's XML DOM, which the Windows-only PortAPI server hands out:
// IXMLDOMText over a System.Xml XmlText.
using System;
using System.Xml;

namespace PortAPILib.Stubs
{
	public class XmlDomText : IXMLDOMText
	{
		readonly XmlText node;

		public XmlDomText(XmlText node) => this.node = node;

		public string nodeName => node.Name;
		public object nodeValue { get => node.Value; set => node.Value = (string)value; }
		public tagDOMNodeType nodeType => (tagDOMNodeType)node.NodeType;
		/// <summary>
		/// In this stub, parentNode and the other tree, query, type and transform members throw
		/// NotSupportedException. MSXML's text node answers them; for example, parentNode gives the
		/// enclosing element.
		/// </summary>
		public IXMLDOMNode parentNode => throw new NotSupportedException();
		public nint childNodes => throw new NotSupportedException();
		public IXMLDOMNode firstChild => throw new NotSupportedException();
		public IXMLDOMNode lastChild => throw new NotSupportedException();
		public IXMLDOMNode previousSibling => throw new NotSupportedException();
		public IXMLDOMNode nextSibling => throw new NotSupportedException();
		public nint attributes => throw new NotSupportedException();
		public IXMLDOMNode insertBefore(IXMLDOMNode newChild, object refChild) => throw new NotSupportedException();
		public IXMLDOMNode replaceChild(IXMLDOMNode newChild, IXMLDOMNode oldChild) => throw new NotSupportedException();
		public IXMLDOMNode removeChild(IXMLDOMNode childNode) => throw new NotSupportedException();
		public IXMLDOMNode appendChild(IXMLDOMNode newChild) => throw new NotSupportedException();
		public bool hasChildNodes() => throw new NotSupportedException();
		public nint ownerDocument => throw new NotSupportedException();
		public IXMLDOMNode cloneNode(bool deep) => throw new NotSupportedException();
		public string nodeTypeString => throw new NotSupportedException();
		public string text { get => node.InnerText; set => node.InnerText = value; }
		public bool specified => throw new NotSupportedException();
		public IXMLDOMNode definition => throw new NotSupportedException();
		public object nodeTypedValue { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
		public object get_dataType() => throw new NotSupportedException();
		public void set_dataType(string dataTypeName) => throw new NotSupportedException();
		public string xml => node.OuterXml;
		public string transformNode(IXMLDOMNode stylesheet) => throw new NotSupportedException();
		public IXMLDOMNodeList selectNodes(string queryString) => throw new NotSupportedException();
		public IXMLDOMNode selectSingleNode(string queryString) => throw new NotSupportedException();
		public bool parsed => throw new NotSupportedException();
		public string namespaceURI => throw new NotSupportedException();
		public string prefix => throw new NotSupportedException();
		public string baseName => throw new NotSupportedException();
		public void transformNodeToObject(IXMLDOMNode stylesheet, object outputObject) => throw new NotSupportedException();
		public string data { get => node.Data; set => node.Data = value; }
		public int length => node.Length;
		public string substringData(int offset, int Count) => node.Substring(offset, Count);
		public void appendData(string data) => node.AppendData(data);
		public void insertData(int offset, string data) => node.InsertData(offset, data);
		public void deleteData(int offset, int Count) => node.DeleteData(offset, Count);
		public void replaceData(int offset, int Count, string data) => node.ReplaceData(offset, Count, data);
		public IXMLDOMText splitText(int offset) => new XmlDomText(node.SplitText(offset));
	}
}
