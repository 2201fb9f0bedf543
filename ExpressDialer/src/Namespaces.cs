// The maker's libraries that Options and Tools import: nothing in them is called, except three enum members
// that Tools.EROSMessage reads.
namespace EAPIClient { }
namespace EAPIClient.Schema.Reference { }
namespace EAPIClient.Transaction { }
namespace EAPIClient.Transaction.Request { }
namespace EAPIClient.Transaction.Response { }
namespace ExpressDialer.EAPIServiceReference { }
namespace CALBETEC.Messaging.Client { }
// DAL.DataAccess and DAL.Models hold nothing; an empty namespace in DAL.dll would not reach this project.
namespace DAL.DataAccess { }
namespace DAL.Models { }

namespace CALBETEC.Messaging.Models
{
    public enum EROSServicesEnum
    {
        FLORIST_DELIVERED
    }
}

namespace CALBETEC.Messaging.Utilities
{
    public enum Occasion
    {
        Other
    }

    public enum OrderType
    {
        HasProduct
    }
}
