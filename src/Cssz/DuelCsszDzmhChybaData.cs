using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
	/// <summary>
	/// Implementace rozhraní IDuelCsszDzmhChybaData.
	/// </summary>
	[Guid("ed7cb419-73b4-4f7b-a753-029a556ca116")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("DuelGovernment.CsszDzmhChybaData")]
	public class DuelCsszDzmhChybaData : IDuelCsszDzmhChybaData
	{
		/// <inheritdoc />
		public string Id { get; set; }

		/// <inheritdoc />
		public string TypChyby { get; set; }

		/// <inheritdoc />
		public string CastPodani { get; set; }

		/// <inheritdoc />
		public string IdFormulare { get; set; }

		/// <inheritdoc />
		public int Kod { get; set; }

		/// <inheritdoc />
		public string Popis { get; set; }
	}
}
