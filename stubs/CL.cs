// Stand-in for the maker's client library (CL.BLLClient, CL.Entity), which is not to be had:
// the types the project declares fields of, with no members, since the project calls none.
namespace CL.BLLClient
{
    public class CourseHelper { }
    public class CustomerRHelper { }
    public class ClientDataExchange { }
}

namespace CL.Entity
{
    public class SubjectType { }
    public class SubjectShowTime { }
}
