using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
	/// <summary>
	/// Implementace rozhraní IDuelCsszDzmhOdpovedData.
	/// </summary>
	[Guid("88f4d8e8-b0fe-4aa1-bc46-890c3daa4598")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("DuelGovernment.CsszDzmhOdpovedData")]
	public class DuelCsszDzmhOdpovedData : IDuelCsszDzmhOdpovedData
	{
		/// <inheritdoc />
		public string VariabilniSymbol { get; set; }

		/// <inheritdoc />
		public string IdPodani { get; set; }

		/// <inheritdoc />
		public int Mesic { get; set; }

		/// <inheritdoc />
		public bool IsMesicSpecified { get; set; }

		/// <inheritdoc />
		public int Rok { get; set; }

		/// <inheritdoc />
		public bool IsRokSpecified { get; set; }

		/// <inheritdoc />
		public IDuelCsszDzmhStavMhData StavMh { get; set; }

		/// <inheritdoc />
		public IDuelCsszDzmhProtokolCollection Protokoly { get; } = new DuelCsszDzmhProtokolCollection();
	}
}
