/*
 * Maps each stored check result to one row of Cho.CheckOne, with a long Id inherited from Entity.
 * A row holds the owning tenant and user, a person's identification data, counts, amounts and
 * flags from several screening areas, the raw JSON and PDF, and optional collections of detail
 * rows. Almost every scalar is nullable, so a missing value stays distinct from zero or false.
 * Detail entities such as CheckOneActividades and CheckOneBancos point back through CheckOneId.
 * ControlId and ControlRecord relate the row to batch control data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;
using System.Collections.Generic;

namespace Peltafen.Compliance.ChoModule.Entities
{
    /// <summary>
    /// CheckOne (schema Cho).
    /// </summary>
    [Table("CheckOne", Schema = "Cho")]
    public class CheckOne : Entity<long>
    {
        /// <summary>Identificador de empresa (AbpTenant).</summary>
        [Required]
        public int TenantId { get; set; }

        /// <summary>Usuario propietario del registro.</summary>
        [Required]
        public long UserId { get; set; }

        // --- Identificación -------------------------------------------------------
        [Required]
        [MaxLength(50)]
        public string Identificador { get; set; }   // NVARCHAR(50) NOT NULL

        /// <summary>
        /// Nombre is optional, unlike the required Identificador. It shares the 191-character cap
        /// with LugarNacimiento, TipoIngreso and TipoSocietario.
        /// </summary>
        [MaxLength(191)]
        public string Nombre { get; set; }

        [MaxLength(100)]
        public string Tipo { get; set; }

        // --- Persona -------------------------------------------------------------
        public DateTime? FechaNacimiento { get; set; }

        /// <summary>
        /// EdadPersona is stored next to FechaNacimiento rather than computed from it, so the two
        /// can disagree if only one of them is written.
        /// </summary>
        public int? EdadPersona { get; set; }

        /// <summary>
        /// Fields ending in Cant are nullable integers, so null and 0 stay distinct values. Each is
        /// an ordinary column; nothing in this class derives it from its navigation collection.
        /// </summary>
        public int? DomiciliosCant { get; set; }

        [MaxLength(191)]
        public string LugarNacimiento { get; set; }

        [MaxLength(150)]
        public string Nacionalidad { get; set; }

        /// <summary>Actividad principal.</summary>
        public string Actividad { get; set; }

        /// <summary>Cantidad de actividades registradas.</summary>
        public int? ActividadCant { get; set; }

        /// <summary>
        /// ImpuestosCant, the Impuestos text and ImpuestosNavigation are three independent members.
        /// Writing one of them leaves the other two unchanged.
        /// </summary>
        public int? ImpuestosCant { get; set; }

        /// <summary>Impuestos.</summary>
        public string Impuestos { get; set; }

        public int? MarcasCant { get; set; }

        // --- Crediticio -------------------------------------------------------------
        public int? CendeuCant { get; set; }

        /// <summary>
        /// Amounts use decimal?, which keeps exact base-ten digits instead of binary floating-point
        /// values.
        /// </summary>
        public decimal? CreditoPromedio { get; set; }

        public int? ChequesRechazadosCant { get; set; }

        public int? FacturasApocrifasCant { get; set; }

        public int? LicitacionesCant { get; set; }

        // --- Observaciones flags ---------------------------------------------------
        public bool? TieneCompras { get; set; }

        /// <summary>
        /// EstadoFiscal, TipoPoblacion, PredictorIngr, NSEClase and Solicitud are capped at 20
        /// characters, so a longer value exceeds the declared column length.
        /// </summary>
        [MaxLength(20)]
        public string EstadoFiscal { get; set; }

        // --- Flags controles ---------------------------------------------------
        [MaxLength(50)]
        public string Genero { get; set; }

        // --- Financiero --------------------------------------------------------------
        public decimal? MontoImportaciones { get; set; }

        public decimal? MontoExportaciones { get; set; }

        // --- Observaciones adicionales ------------------------------
        public bool? DefuncionReportada { get; set; }

        [MaxLength(100)]
        public string Profesion { get; set; }

        [MaxLength(100)]
        public string EstadoCivil { get; set; }

        public int? ClasePersona { get; set; }

        public int? TelefonosCant { get; set; }

        public int? RelacionesCant { get; set; }

        /// <summary>
        /// RelacionesCant, RelFamiliaresCant and RelConocidosCant are separate columns; no check
        /// here makes the family and acquaintance counts add up to the total.
        /// </summary>
        public int? RelFamiliaresCant { get; set; }

        public int? RelConocidosCant { get; set; }

        public int? SegurosCant { get; set; }

        public int? LegalesCant { get; set; }

        // --- ListasPersonas --------------------------------------------------------
        public int? BoletinesCant { get; set; }

        /// <summary>
        /// Each list count in this group has a matching collection further down, such as
        /// PEPNavigation or TerrorismoNavigation. The count and the collection are stored
        /// separately and are not kept in step by this class.
        /// </summary>
        public int? PEPCant { get; set; }

        public int? TerrorismoCant { get; set; }

        public int? SancionadoCant { get; set; }

        public int? SujetoObligadoCant { get; set; }

        /// <summary>Cantidad de noticias adversas.</summary>
        public int? NoticiasAdversasCant { get; set; }

        // --- Sociedades ---
        public int? RelSociedadesCant { get; set; }

        /// <summary>
        /// QuiebrasCant and CantConcQuiebras are two distinct nullable columns that this class does
        /// not relate to each other.
        /// </summary>
        public int? QuiebrasCant { get; set; }

        [MaxLength(20)]
        public string NSEClase { get; set; }

        /// <summary>
        /// No check here requires NSEMinimo to be at or below NSEMaximo.
        /// </summary>
        public decimal? NSEMinimo { get; set; }

        public decimal? NSEMaximo { get; set; }

        // --- CCMD ---
        public decimal? CompromisoMensualDifer { get; set; }

        public int? CantConcQuiebras { get; set; }

        /// <summary>
        /// CantChequesRechazados is a separate column from ChequesRechazadosCant, so updating one
        /// leaves the other as it was.
        /// </summary>
        public int? CantChequesRechazados { get; set; }

        public int? CantJuiciosEjecutivos { get; set; }

        public int? CantidadConsTotales { get; set; }

        public int? DomicilioFiscalCant { get; set; }

        public DateTime? FechaInicioActAFIP { get; set; }

        // --- finalReport ---
        [MaxLength(20)]
        public string TipoPoblacion { get; set; }

        [MaxLength(20)]
        public string PredictorIngr { get; set; }

        /// <summary>
        /// PeorSitBCRA, ScoreVeraz and SituacionBCRA are plain nullable integers, and this class
        /// enforces no range on them.
        /// </summary>
        public int? PeorSitBCRA { get; set; }

        public int? ScoreVeraz { get; set; }

        public int? SituacionBCRA { get; set; }

        /// <summary>
        /// SumaMontosBCRA is stored as given; it is not summed here from the Monto values of
        /// BancosNavigation rows.
        /// </summary>
        public decimal? SumaMontosBCRA { get; set; }

        [MaxLength(191)]
        public string TipoIngreso { get; set; }

        [MaxLength(191)]
        public string TipoSocietario { get; set; }

        /// <summary>Contenido JSON.</summary>
        public string Json { get; set; }

        /// <summary>Documento PDF (binario).</summary>
        public byte[] Pdf { get; set; }

        /// <summary>Timestamp en que se insertó el registro en la tabla CheckOne.</summary>
        public DateTime? CreatedAt { get; set; }

        /// <summary>
        /// CreatedAt and UpdatedAt are ordinary nullable properties. The class derives from Entity
        /// and not from an ABP audited base type, so nothing in it fills them in automatically.
        /// </summary>
        public DateTime? UpdatedAt { get; set; }

        /// <summary>Solicitud de origen.</summary>
        [MaxLength(20)]
        public string Solicitud { get; set; }

        /// <summary>
        /// DomiciliosOtros, PaisOtros and ObservacionesOtros are each capped at 100 characters and
        /// are optional.
        /// </summary>
        [MaxLength(100)]
        public string DomiciliosOtros { get; set; }

        [MaxLength(100)]
        public string PaisOtros { get; set; }

        /// <summary>
        /// Unlike Json, which has no MaxLength, this field has a fixed 100-character limit.
        /// </summary>
        [MaxLength(100)]
        public string ObservacionesOtros { get; set; }

        // ------------------------------------------------------------------------
        // Relación de navegación satélite -> padre
        // ------------------------------------------------------------------------
        /// <summary>ID del control parent en [Cho].[CheckOneBatchControlConfig].</summary>
        public long? ControlId { get; set; }

        // --- PEP ---
        public ICollection<CheckOnePEP> PEPNavigation { get; set; }

        // --- Terrorismo ---
        public ICollection<CheckOneTerrorismo> TerrorismoNavigation { get; set; }

        // --- Sancionado ---
        public ICollection<CheckOneSancionado> SancionadoNavigation { get; set; }

        // --- SujetoObligado ---
        public ICollection<CheckOneSujetoObligado> SujetoObligadoNavigation { get; set; }

        // --- ChqRechazados ---
        public ICollection<CheckOneChqRechazados> ChqRechazadosNavigation { get; set; }

        // --- Licitaciones ---
        public ICollection<CheckOneLicitaciones> LicitacionesNavigation { get; set; }

        // --- NoticiasAdversas ---
        public ICollection<CheckOneNoticiasAdversas> NoticiasAdversasNavigation { get; set; }

        // --- Actividades ---
        public ICollection<CheckOneActividades> ActividadesNavigation { get; set; }

        // --- Impuestos ---
        public ICollection<CheckOneImpuestos> ImpuestosNavigation { get; set; }

        // --- Marcas ---
        public ICollection<CheckOneMarcas> MarcasNavigation { get; set; }

        // --- Seguros ---
        public ICollection<CheckOneSeguros> SegurosNavigation { get; set; }

        // --- Legales ---
        public ICollection<CheckOneLegales> LegalesNavigation { get; set; }

        // --- Telefonos ---
        public ICollection<CheckOneTelefonos> TelefonosNavigation { get; set; }

        // --- Domicilios ---
        public ICollection<CheckOneDomicilios> DomiciliosNavigation { get; set; }

        // --- DomFiscal ---
        public ICollection<CheckOneDomicilioFiscal> DomicilioFiscalNavigation { get; set; }

        // --- Bancos ---
        public ICollection<CheckOneBancos> BancosNavigation { get; set; }

        // --- Boletines ---
        public ICollection<CheckOneBoletines> BoletinesNavigation { get; set; }

        // --- Relaciones ---
        public ICollection<CheckOneRelaciones> RelacionesNavigation { get; set; }

        // --- RelConocidos ---
        public ICollection<CheckOneRelConocidos> RelConocidosNavigation { get; set; }

        // --- RelFamiliares ---
        public ICollection<CheckOneRelFamiliares> RelFamiliaresNavigation { get; set; }

        // --- RelSociedades ---
        public ICollection<CheckOneRelSociedades> RelSociedadesNavigation { get; set; }

        // --- Quiebras ---
        public ICollection<CheckOneQuiebras> QuiebrasNavigation { get; set; }

        /// <summary>Relación opcional para recuperar estado del batch.</summary>
        public Batch.CheckOneBatchControlRecord ControlRecord { get; set; }
    }
}
