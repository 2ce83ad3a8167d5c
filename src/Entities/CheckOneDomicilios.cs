/*
 * Holds a row for a CheckOne record in table Cho.CheckOneDomicilios, and each row points to its
 * parent through CheckOneId and the CheckOne navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneDomicilios", Schema = "Cho")]
    public class CheckOneDomicilios : Entity<long>
    {
        /// <summary>
        /// [Required] on a non-nullable int adds no real limit, because TenantId can never be null,
        /// and a row left unset gets tenant 0.
        /// </summary>
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        public string Domicilio { get; set; }

        [MaxLength(50)]
        public string Provincia { get; set; }

        [MaxLength(50)]
        public string Localidad { get; set; }

        [MaxLength(50)]
        public string Pais { get; set; }

        [MaxLength(50)]
        public string CodigoPostal { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
