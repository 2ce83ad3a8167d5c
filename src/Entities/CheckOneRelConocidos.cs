/*
 * Holds one row tied to a CheckOne record in table Cho.CheckOneRelConocidos, and
 * CheckOneRelFamiliares has the identical column set.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneRelConocidos", Schema = "Cho")]
    public class CheckOneRelConocidos : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        [MaxLength(50)]
        public string Identificador { get; set; }

        /// <summary>
        /// Nombre allows 150 characters, three times the 50 given to Identificador and Relacion.
        /// </summary>
        [MaxLength(150)]
        public string Nombre { get; set; }

        [MaxLength(50)]
        public string Relacion { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
