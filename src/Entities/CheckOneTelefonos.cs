/*
 * Maps a phone entry, Tipo and Telefono, for a CheckOne in the Cho schema, linked by CheckOneId;
 * one CheckOne can have several.
 */
using Abp.Domain.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneTelefonos", Schema = "Cho")]
    public class CheckOneTelefonos : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        /// <summary>
        /// Both fields are optional and hold at most 50 characters.
        /// </summary>
        [MaxLength(50)]
        public string Tipo { get; set; }

        [MaxLength(50)]
        public string Telefono { get; set; }

        // propiedades de navegación
        public CheckOne CheckOne { get; set; }
    }
}
