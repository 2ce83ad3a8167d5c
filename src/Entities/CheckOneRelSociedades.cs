/*
 * Maps a CheckOneRelSociedades row in the Cho schema, tied to a CheckOne through CheckOneId; no
 * unique index is declared, so one CheckOne may own many rows.
 */
using Abp.Domain.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneRelSociedades", Schema = "Cho")]
    public class CheckOneRelSociedades : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        /// <summary>
        /// These three strings are optional, each capped at its MaxLength.
        /// </summary>
        [MaxLength(50)]
        public string Identificador { get; set; }

        [MaxLength(150)]
        public string Nombre { get; set; }

        [MaxLength(50)]
        public string Relacion { get; set; }

        // Propiedades de navegación
        public CheckOne CheckOne { get; set; }
    }
}
