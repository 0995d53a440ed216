/*
 * Declares an IDispatch COM collection of IDuelCsszDzmhChybaData items. Clients read Count, fetch
 * an item by index with Get and append one with Add. Late-bound callers bind to the fixed DispIds,
 * so those must not change.
 */
using System;
using System.Runtime.InteropServices;
using WelreNex.Gov.Cssz;

namespace WelreNex.Government.ComServer
{
    [Guid("1853e2a5-b5ea-4d0e-a694-c2b08e3270a9")]
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDzmhChybaCollection
    {
        [System.Runtime.InteropServices.DispId(1)]
        int Count { get; }

        [System.Runtime.InteropServices.DispId(2)]
        IDuelCsszDzmhChybaData Get(int index);

        [System.Runtime.InteropServices.DispId(3)]
        void Add(IDuelCsszDzmhChybaData item);
    }
}
