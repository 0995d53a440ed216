/*
 * One record of the Isir lookup, held in IDuelIsirServiceResponse.ResultData or returned as its
 * BestResult. It carries writable identifiers, case number parts, names, birth date, address and
 * state fields.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("D8A3D38E-A1A0-4D54-89BD-8B2A9FBE5D8F")]
	public interface IDuelIsirData
	{
		[DispId(1)]
		string Ico { get; set; }

		[DispId(2)]
		string Rc { get; set; }

		[DispId(3)]
		int CisloSenatu { get; set; }

		[DispId(4)]
		string DruhVec { get; set; }

		[DispId(5)]
		int BcVec { get; set; }

		[DispId(6)]
		int Rocnik { get; set; }

		[DispId(7)]
		string OrganizationName { get; set; }

		/// <summary>
		/// DateOfBirth is a DateTime and cannot be null. IsDateOfBirthSpecified is kept next to it
		/// to mark whether a date is present.
		/// </summary>
		[DispId(8)]
		DateTime DateOfBirth { get; set; }

		[DispId(9)]
		bool IsDateOfBirthSpecified { get; set; }

		[DispId(10)]
		string TitleBefore { get; set; }

		[DispId(11)]
		string TitleAfter { get; set; }

		[DispId(12)]
		string FirstName { get; set; }

		[DispId(13)]
		string SureName { get; set; }

		[DispId(14)]
		string AddressType { get; set; }
		
		[DispId(15)]
		string City { get; set; }

		[DispId(16)]
		string Street { get; set; }

		[DispId(17)]
		string StreetNumber { get; set; }

		[DispId(18)]
		string Region { get; set; }

		[DispId(19)]
		string Country { get; set; }

		[DispId(20)]
		string ZipCode { get; set; }

		[DispId(21)]
		string DruhStavuKonkursu { get; set; }
		
		[DispId(22)]
		string DruhStavuKonkursuDescription { get; set; }

		[DispId(23)]
		string Url { get; set; }

		/// <summary>
		/// IsDalsiUcastnikRizeni is a plain bool whose false value looks the same as an unset one.
		/// A companion IsDalsiUcastnikRizeniSpecified flag is exposed for that.
		/// </summary>
		[DispId(24)]
		bool IsDalsiUcastnikRizeni { get; set; }

		[DispId(25)]
		bool IsDalsiUcastnikRizeniSpecified { get; set; }
	}
}
