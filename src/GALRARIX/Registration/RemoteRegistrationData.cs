using System;

namespace GALRARIX.Registration
{
	/// <summary>
	/// Asks another copy of the program whether ProgramCode is registered there, for the computer
	/// with ComputerSerialBase, at CheckDateTime (RegMain.RemoteRegistrationCreateRequest).
	/// </summary>
	internal class RemoteRegistrationRequestData
	{
		public long ProgramCode { get; set; }
		public long ComputerSerialBase { get; set; }
		public DateTime CheckDateTime { get; set; }
	}
	
	/// <summary>
	/// The answer to a request: the request's data, a Message for the user and a Signature that is
	/// empty unless the answering copy is registered (RegMain.RemoteRegistrationProcessRequest).
	/// </summary>
	internal class RemoteRegistrationResponseData : RemoteRegistrationRequestData
	{
		public string Message { get; set; }
		public string Signature { get; set; }
	}
}
