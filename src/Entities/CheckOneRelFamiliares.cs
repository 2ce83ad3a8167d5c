/*
 * Holds one row tied to a CheckOne record in table Cho.CheckOneRelFamiliares, keyed by a long Id
 * and scoped by TenantId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneRelFamiliares", Schema = "Cho")]
    public class CheckOneRelFamiliares : Entity<long>
    {
        /// <summary>
        /// TenantId and CheckOneId are non-nullable value types, so an unset value is stored as 0.
        /// </summary>
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        [MaxLength(50)]
        public string Identificador { get; set; }

        [MaxLength(150)]
        public string Nombre { get; set; }

        [MaxLength(50)]
        public string Relacion { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
