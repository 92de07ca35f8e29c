/*
 * Edits "COM7 8N1" in place and splits it. Both halves must stay in the document, with the
 * serialized text unchanged.
 */
using System.Xml;
using PortAPILib.Stubs;
using Xunit;

namespace PortAPILib.Tests
{
	public class XmlDomTextTests
	{
		[Fact]
		public void EditsAndSplitsTheTextNode()
		{
			var document = new XmlDocument();
			document.LoadXml("<port>COM7 8N1</port>");
			IXMLDOMText text = new XmlDomText((XmlText)document.DocumentElement.FirstChild);
			Assert.Equal(tagDOMNodeType.NODE_TEXT, text.nodeType);

			// Traced: "COM8 8N1", then "COM8 ", then "COM8 9600 ", then "COM8 9600 8N1".
			text.replaceData(3, 1, "8");
			text.deleteData(5, 3);
			text.insertData(5, "9600 ");
			text.appendData("8N1");
			Assert.Equal("COM8 9600 8N1", text.data);

			IXMLDOMText rest = text.splitText(4);
			Assert.Equal("COM8", text.data);
			Assert.Equal(" 9600 8N1", rest.data);
			Assert.Equal(2, document.DocumentElement.ChildNodes.Count);
			Assert.Equal("<port>COM8 9600 8N1</port>", document.OuterXml);
		}
	}
}
