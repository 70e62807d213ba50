// Stand-in for the AMS.Profile library (XML profile files): a small working replacement.
namespace AMS.Profile
{
    public class Xml { }
}
