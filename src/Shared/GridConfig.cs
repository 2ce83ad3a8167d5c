using Abp.Domain.Entities;

namespace Peltafen.Compliance.Grids
{
    /// <summary>
    /// Grid configuration of the compliance application; batch controls link to it by its id.
    /// </summary>
    public class GridConfig : Entity<long>
    {
    }
}
