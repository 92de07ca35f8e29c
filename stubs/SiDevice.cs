// Stand-in for the Silicon Labs debug adapter that the Windows-only PortAPI server has opened (CoSiDevice).
namespace PortAPILib.Stubs
{
	public class SiDevice : CoSiDevice
	{
	}
}
