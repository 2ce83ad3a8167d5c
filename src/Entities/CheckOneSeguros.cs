/*
 * Maps a CheckOneSeguros row in the Cho schema, linking one NombreSeguro and NombreRiesgo pair to
 * a CheckOne through CheckOneId; a CheckOne may have many.
 */
using Abp.Domain.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneSeguros", Schema = "Cho")]
    public class CheckOneSeguros : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        /// <summary>
        /// Both names are optional and capped at 50 characters.
        /// </summary>
        [MaxLength(50)]
        public string NombreSeguro { get; set; }

        [MaxLength(50)]
        public string NombreRiesgo { get; set; }

        // Propiedades de navegación
        public CheckOne CheckOne { get; set; }
    }
}
