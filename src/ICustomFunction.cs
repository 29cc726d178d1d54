namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to a custom C function, named by <see cref="INamedSimulationObject.Name"/>.
    /// </summary>
    public interface ICustomFunction : INamedSimulationObject
    {
    }
}
