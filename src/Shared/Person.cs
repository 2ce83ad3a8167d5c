using Abp.Domain.Entities;

namespace Peltafen.Compliance.People
{
    /// <summary>
    /// Person of the compliance application; per-person batch records link to it by its id.
    /// </summary>
    public class Person : Entity<long>
    {
    }
}
