/*
 * Wraps each sink method in its generated delegate type, invokes it once with sample values, and
 * checks what the sink recorded. Each call adds one array holding its arguments, so Assert.Equal
 * compares calls in order and then each argument by value.
 */
using System.Collections.Generic;
using PortAPILib.Stubs;
using Xunit;

namespace PortAPILib.Tests
{
	public class EventsTests
	{
		class Sink : _IComPortEvents, _I1WireEvents, _IELM327Events, _ISiDeviceEvents, _ISiLoaderEvents
		{
			/// <summary>
			/// Holds one boxed argument array per handler call, in the order the calls arrive.
			/// </summary>
			public List<object[]> Received = new List<object[]>();

			public void OnDataReceived(object data, uint separatorSequenceIndex, bool timeoutFlag, double timestamp) => Received.Add(new object[] { data, separatorSequenceIndex, timeoutFlag, timestamp });
			public void OnDevicePresent(object deviceID) => Received.Add(new object[] { deviceID });
			public void OnMonitorDataReceived(object data, double timestamp) => Received.Add(new object[] { data, timestamp });
			public void OnDeviceArrival(string linkName, string serial, string guid) => Received.Add(new object[] { linkName, serial, guid });
			public void OnDeviceRemoved(string linkName) => Received.Add(new object[] { linkName });
			public void OnOpenedDeviceRemoved(CoSiDevice siDevice) => Received.Add(new object[] { siDevice });
			public void OnOpenedDeviceArrival(CoSiDevice siDevice) => Received.Add(new object[] { siDevice });
			public void OnUploadFirmware(double progress) => Received.Add(new object[] { progress });
			public void OnChangeProgress(double progress, string stepDescription) => Received.Add(new object[] { progress, stepDescription });
		}

		[Fact]
		public void EachDelegateBindsToItsEventAndPassesItsValues()
		{
			var sink = new Sink();
			var device = new SiDevice();
			// The separator index is passed as 2u and expected as 2u. A boxed uint does not equal
			// a boxed int 2, so the two must match in type.
			new _IComPortEvents_OnDataReceivedEventHandler(((_IComPortEvents)sink).OnDataReceived)("OK", 2u, true, 1.5);
			new _I1WireEvents_OnDevicePresentEventHandler(((_I1WireEvents)sink).OnDevicePresent)("28FF");
			new _IELM327Events_OnMonitorDataReceivedEventHandler(((_IELM327Events)sink).OnMonitorDataReceived)("7E8 41 0C", 2.5);
			new _ISiDeviceEvents_OnDeviceArrivalEventHandler(((_ISiDeviceEvents)sink).OnDeviceArrival)("USB1", "EC3", "{G}");
			// The same device instance goes through the arrival and removal handlers and is
			// expected twice in the recorded list.
			new _ISiDeviceEvents_OnOpenedDeviceArrivalEventHandler(((_ISiDeviceEvents)sink).OnOpenedDeviceArrival)(device);
			new _ISiDeviceEvents_OnUploadFirmwareEventHandler(((_ISiDeviceEvents)sink).OnUploadFirmware)(0.25);
			new _ISiDeviceEvents_OnOpenedDeviceRemovedEventHandler(((_ISiDeviceEvents)sink).OnOpenedDeviceRemoved)(device);
			new _ISiDeviceEvents_OnDeviceRemovedEventHandler(((_ISiDeviceEvents)sink).OnDeviceRemoved)("USB1");
			new _ISiLoaderEvents_OnChangeProgressEventHandler(((_ISiLoaderEvents)sink).OnChangeProgress)(1.0, "Verify");

			Assert.Equal(new[]
			{
				new object[] { "OK", 2u, true, 1.5 },
				new object[] { "28FF" },
				new object[] { "7E8 41 0C", 2.5 },
				new object[] { "USB1", "EC3", "{G}" },
				new object[] { device },
				new object[] { 0.25 },
				new object[] { device },
				new object[] { "USB1" },
				new object[] { 1.0, "Verify" }
			}, sink.Received);
		}
	}
}
