/*
 * Runs one sample call per event method against a console sink. It then loads XML from the first
 * argument, or a default, and edits the root's leading text node through IXMLDOMText. XmlDomText
 * forwards every edit to the System.Xml node it wraps, so the final OuterXml shows the results.
 */
using System;
using System.Xml;
using PortAPILib.Stubs;

namespace PortAPILib.Example
{
	/// <summary>
	/// Each handler only prints its name and arguments, so one object serves all five event
	/// interfaces and is cast to each in turn.
	/// </summary>
	class Sink : _IComPortEvents, _I1WireEvents, _IELM327Events, _ISiDeviceEvents, _ISiLoaderEvents
	{
		public void OnDataReceived(object data, uint separatorSequenceIndex, bool timeoutFlag, double timestamp) => Console.WriteLine($"OnDataReceived {data} {separatorSequenceIndex} {timeoutFlag} {timestamp}");
		public void OnDevicePresent(object deviceID) => Console.WriteLine($"OnDevicePresent {deviceID}");
		public void OnMonitorDataReceived(object data, double timestamp) => Console.WriteLine($"OnMonitorDataReceived {data} {timestamp}");
		public void OnDeviceArrival(string linkName, string serial, string guid) => Console.WriteLine($"OnDeviceArrival {linkName} {serial} {guid}");
		public void OnDeviceRemoved(string linkName) => Console.WriteLine($"OnDeviceRemoved {linkName}");
		public void OnOpenedDeviceRemoved(CoSiDevice siDevice) => Console.WriteLine($"OnOpenedDeviceRemoved {siDevice}");
		public void OnOpenedDeviceArrival(CoSiDevice siDevice) => Console.WriteLine($"OnOpenedDeviceArrival {siDevice}");
		public void OnUploadFirmware(double progress) => Console.WriteLine($"OnUploadFirmware {progress}");
		public void OnChangeProgress(double progress, string stepDescription) => Console.WriteLine($"OnChangeProgress {progress} {stepDescription}");
	}

	static class Program
	{
		static void Main(string[] args)
		{
			var sink = new Sink();
			var device = new SiDevice();
			((_IComPortEvents)sink).OnDataReceived("OK", 0, false, 1.5);
			((_I1WireEvents)sink).OnDevicePresent("28FF4A1B00000012");
			((_IELM327Events)sink).OnMonitorDataReceived("7E8 03 41 0C 1A", 2.5);
			((_ISiDeviceEvents)sink).OnDeviceArrival("USB\\VID_10C4", "EC30000001", "{0DA79CED}");
			((_ISiDeviceEvents)sink).OnOpenedDeviceArrival(device);
			((_ISiDeviceEvents)sink).OnUploadFirmware(0.5);
			((_ISiDeviceEvents)sink).OnOpenedDeviceRemoved(device);
			((_ISiDeviceEvents)sink).OnDeviceRemoved("USB\\VID_10C4");
			((_ISiLoaderEvents)sink).OnChangeProgress(1.0, "Verify");

			var document = new XmlDocument();
			document.LoadXml(args.Length > 0 ? args[0] : "<port>COM3 8N1</port>");
			// The pattern fails when the root is empty or its first child is an element, comment
			// or CDATA section, since only XmlText matches; the program then sets exit code 1 and
			// stops.
			if (document.DocumentElement.FirstChild is not XmlText node)
			{
				Console.Error.WriteLine("The root element must start with text, as in <port>COM3 8N1</port>.");
				Environment.ExitCode = 1;
				return;
			}
			IXMLDOMText text = new XmlDomText(node);
			Console.WriteLine($"{text.nodeName} {text.nodeType} \"{text.data}\" length {text.length}");
			// On the default input the edits give "COM3 8N1 115200", then "port=COM3 8N1 115200",
			// then "PORT=COM3 8N1 115200", whose first four characters are "PORT".
			text.appendData(" 115200");
			text.insertData(0, "port=");
			text.replaceData(0, 4, "PORT");
			Console.WriteLine($"edited: \"{text.data}\", first part \"{text.substringData(0, 4)}\"");
			// Removing "PORT=" leaves "COM3 8N1 115200". The first space is at index 4, so the
			// split gives "COM3" and " 8N1 115200". Both nodes stay in the document, so OuterXml
			// prints the text unchanged.
			text.deleteData(0, 5);
			IXMLDOMText rest = text.splitText(text.data.IndexOf(' '));
			Console.WriteLine($"split: \"{text.data}\" and \"{rest.data}\"");
			Console.WriteLine(document.OuterXml);
		}
	}
}
