// Stand-in for ITsmConfiguration of the product's VeosCore assembly, which cannot be had here.
// It has no members, since nothing in the object model calls any.
namespace torneTec.Veos.Common.Libraries.VeosCore
{
    /// <summary>
    /// The configuration of a target simulation module.
    /// </summary>
    public interface ITsmConfiguration
    {
    }
}
