// Stand-in for COM's table of running objects, which Mono lacks: it holds the one running
// IPS.Environment of the stand-in server in IPS.cs. Declared in the global namespace, it is found
// before System.Runtime.InteropServices.Marshal, so frmMain attaches to it unchanged.
using System.Runtime.InteropServices;

public static class Marshal
{
    static readonly IPS.Environment ipsenv = new IPS.Environment();

    public static object GetActiveObject(string progID)
    {
        if (progID == "IPS.Environment")
        {
            return ipsenv;
        }
        // MK_E_UNAVAILABLE, as COM answers when no such server is running.
        throw new COMException("Operation unavailable", unchecked((int)0x800401E3));
    }
}
