/*
 * Exposes a count of responses and returns one IPOIRsp for a given Int32 position.
 */
using System;


namespace JalnoVio.DAL
{
	public interface IStageResult : ILeapComp
	{
		Int32 NumberOfRsp();   
		IPOIRsp GetPOIRspByPos(Int32 pos);   
	}
}
