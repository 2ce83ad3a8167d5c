/*
 * Gives EF Core access to the Cho tables: a check report with its satellite lists of findings and
 * contact data, service usage entries, and the batch control configs, grids, runs and per-person
 * results. Each DbSet both puts its entity type in the model and serves as the entry point for
 * queries and inserts.
 */
using Microsoft.EntityFrameworkCore;
using Peltafen.Compliance.ChoModule.Batch;
using Peltafen.Compliance.ChoModule.Entities;

namespace Peltafen.Compliance.ChoModule
{
    /// <summary>
    /// EF Core context of the Cho schema. The model comes from the entity classes' own attributes;
    /// the caller picks the database through the options.
    /// </summary>
    public class ChoDbContext : DbContext
    {
        /// <summary>
        /// The options decide provider and connection; the example and the tests pass UseSqlite
        /// over an already open in-memory connection so that several contexts share one database.
        /// </summary>
        public ChoDbContext(DbContextOptions<ChoDbContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Root of a check report; satellite rows such as CheckOneTerrorismo point back to it
        /// through CheckOneId.
        /// </summary>
        public DbSet<CheckOne> CheckOne { get; set; }
        public DbSet<CheckOneActividades> CheckOneActividades { get; set; }
        public DbSet<CheckOneBancos> CheckOneBancos { get; set; }
        public DbSet<CheckOneBoletines> CheckOneBoletines { get; set; }
        public DbSet<CheckOneChqRechazados> CheckOneChqRechazados { get; set; }
        public DbSet<CheckOneDomicilioFiscal> CheckOneDomicilioFiscal { get; set; }
        public DbSet<CheckOneDomicilios> CheckOneDomicilios { get; set; }
        public DbSet<CheckOneImpuestos> CheckOneImpuestos { get; set; }
        public DbSet<CheckOneLegales> CheckOneLegales { get; set; }
        public DbSet<CheckOneLicitaciones> CheckOneLicitaciones { get; set; }
        public DbSet<CheckOneMarcas> CheckOneMarcas { get; set; }
        public DbSet<CheckOneNoticiasAdversas> CheckOneNoticiasAdversas { get; set; }
        public DbSet<CheckOnePEP> CheckOnePEP { get; set; }
        public DbSet<CheckOneQuiebras> CheckOneQuiebras { get; set; }
        public DbSet<CheckOneRelConocidos> CheckOneRelConocidos { get; set; }
        public DbSet<CheckOneRelFamiliares> CheckOneRelFamiliares { get; set; }
        public DbSet<CheckOneRelSociedades> CheckOneRelSociedades { get; set; }
        public DbSet<CheckOneRelaciones> CheckOneRelaciones { get; set; }
        public DbSet<CheckOneSancionado> CheckOneSancionado { get; set; }
        public DbSet<CheckOneSeguros> CheckOneSeguros { get; set; }
        /// <summary>
        /// Usage entries stand alone, each holding a tenant, a UTC timestamp, a status code, a
        /// caller and a remote IP.
        /// </summary>
        public DbSet<CheckOneServiceUsage> CheckOneServiceUsage { get; set; }
        public DbSet<CheckOneSujetoObligado> CheckOneSujetoObligado { get; set; }
        public DbSet<CheckOneTelefonos> CheckOneTelefonos { get; set; }
        public DbSet<CheckOneTerrorismo> CheckOneTerrorismo { get; set; }
        /// <summary>
        /// In the tests, a control config is unique by name within a tenant, a grid links a control
        /// to a GridConfig, a run record is unique by ExecutionId and a per-person record ties a
        /// Person to a run.
        /// </summary>
        public DbSet<CheckOneBatchControlConfig> CheckOneBatchControlConfig { get; set; }
        public DbSet<CheckOneBatchControlConfigGrid> CheckOneBatchControlConfigGrid { get; set; }
        public DbSet<CheckOneBatchControlRecord> CheckOneBatchControlRecord { get; set; }
        public DbSet<CheckOnePersonBatchControlRecord> CheckOnePersonBatchControlRecord { get; set; }
    }
}
