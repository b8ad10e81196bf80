/*
 * Declares what an MX entity exposes: its MXString and a way to attach it to an MXGeometryModel.
 */
using Bentley.Civil.MX.ModelFile;

namespace Bentley.Civil.Geometry.Services.MX
{
	internal interface IMXEntity
	{
		MXString MXString
		{
			get;
		}

		void SetGeometryModel(MXGeometryModel model);
	}
}
