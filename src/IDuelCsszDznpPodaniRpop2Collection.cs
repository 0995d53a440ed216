/*
 * Exposes a list of IDuelCsszDznpPodaniRpop2Data items to COM callers through Count, index-based
 * Get and Add, with DispIds starting at 0.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("5db89a0a-f403-4015-a7cd-e7bd4394dd52")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniRpop2Collection
	{
        [DispId(0)]
		int Count { get; }

        [DispId(1)]
		IDuelCsszDznpPodaniRpop2Data Get(int index);

        [DispId(2)]
		void Add(IDuelCsszDznpPodaniRpop2Data item);
	}
}
