using System.CodeDom.Compiler;

namespace RalviRia
{
	//The global ordinals for output packets.
	public enum TransmitMsgType : int
	{
		/// <summary>
		/// Sent is zero and every stop reason is negative, so any value below zero marks a stop or
		/// disconnect.
		/// </summary>
		Sent = 0,
		StopUser = -1,
		StopError = -2,
		StopEnd = -3,
		Disconnect = -4,
	}
}
