// Stand-in for the Vectrosity line-drawing library: InApps names its namespace and calls nothing of it.
namespace Vectrosity
{
}
