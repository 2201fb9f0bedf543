// The maker's libraries named by TelmeTraDetail: a namespace only a using line needs, and the type of an unused field.
namespace Raldezo { }

namespace CALBETECParams
{
    public class CALBETECParameters
    {
    }
}
