// Stand-in for the maker's utility library, which can't be had here: the enums name its namespace
// and call nothing of it.
namespace Torbedex.Util
{
}
