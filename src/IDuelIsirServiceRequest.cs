/*
 * Search criteria for Find, or one entry in a MultipleFind collection. RequestId is a caller-set
 * string that IDuelIsirServiceResponse also carries.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("E9D084FA-AEAB-40DD-BABB-29379558BDD0")]
	public interface IDuelIsirServiceRequest
	{
		[DispId(1)]
		string Ico { get; set; }

		[DispId(2)]
		string Rc { get; set; }

		[DispId(3)]
		string DruhVec { get; set; }

		/// <summary>
		/// BcVec, Rocnik and DateOfBirth are value types with no null value. Their Is...Specified
		/// companions are read-only on this interface, so a COM caller sets the value but cannot
		/// set the flag directly.
		/// </summary>
		[DispId(4)]
		int BcVec { get; set; }

		[DispId(5)]
		bool IsBcVecSpecified { get; }

		[DispId(6)]
		int Rocnik { get; set; }

		[DispId(7)]
		bool IsRocnikSpecified { get; }

		[DispId(8)]
		string Name { get; set; }

		[DispId(9)]
		string FirstName { get; set; }

		[DispId(10)]
		DateTime DateOfBirth { get; set; }

		[DispId(11)]
		bool IsDateOfBirthSpecified { get; }

		[DispId(12)]
		bool OnlyActual { get; set; }

		[DispId(13)]
		string Street { get; set; }

		[DispId(14)]
		string StreetNumber { get; set; }

		[DispId(15)]
		string City { get; set; }

		[DispId(16)]
		string RequestId { get; set; }
	}
}
