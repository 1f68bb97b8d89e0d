// Stand-in for Boo's runtime: the scripts import this namespace and call nothing in it.
namespace Boo.Lang.Runtime
{
}
