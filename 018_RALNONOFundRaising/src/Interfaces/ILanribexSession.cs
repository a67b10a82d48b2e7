/*
 * Holds the Uid, Signature and Timestamp strings of a session.
 */
namespace RALNONO.FundRaising.Interfaces
{
	public interface ILanribexSession
	{
		string Uid { get; set; }
		
		string Signature { get; set; }
		
		string Timestamp { get; set; }
	}
}
