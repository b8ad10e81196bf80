/*
 * Pairs a CDFConnection with its template name; IAssigner lists these.
 */
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Framework
{
	public interface IConnectionTemplateData
	{
		CDFConnection	Connection { get; }
		string			Template { get; }
	}
}
