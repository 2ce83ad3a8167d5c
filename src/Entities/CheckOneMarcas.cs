/*
 * Holds one row tied to a CheckOne record in table Cho.CheckOneMarcas, keyed by a long Id and
 * scoped by TenantId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneMarcas", Schema = "Cho")]
    public class CheckOneMarcas : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        [MaxLength(50)]
        public string NumeroActa { get; set; }

        [MaxLength(20)]
        public string Tipo { get; set; }

        /// <summary>
        /// Marca allows 191 characters, more than the other text columns here (Tipo 20, NumeroActa
        /// and Clase 50).
        /// </summary>
        [MaxLength(191)]
        public string Marca { get; set; }

        [MaxLength(50)]
        public string Clase { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
