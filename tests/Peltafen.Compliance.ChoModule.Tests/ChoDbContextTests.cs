/*
 * Checks the Cho mapping against a real relational database kept alive by one open connection per
 * test instance. Each test writes through Save, which uses a new context per call, and then reads
 * through another fresh context. Every assertion therefore sees what reached the database, not
 * objects tracked in memory. Unique constraints are checked by expecting DbUpdateException from a
 * duplicate save.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Peltafen.Compliance.Agent;
using Peltafen.Compliance.ChoModule.Batch;
using Peltafen.Compliance.ChoModule.Entities;
using Peltafen.Compliance.Grids;
using Peltafen.Compliance.People;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Peltafen.Compliance.ChoModule.Tests
{
    /// <summary>
    /// Stores and reads the Cho records through ChoDbContext, with SQLite in memory standing in
    /// for SQL Server.
    /// </summary>
    public class ChoDbContextTests : IDisposable
    {
        /// <summary>
        /// A fixed UTC instant keeps stored timestamps and the time filter in the usage test
        /// repeatable.
        /// </summary>
        private static readonly DateTime Now = new DateTime(2026, 12, 13, 10, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own connection and thus
        /// its own empty database.
        /// </summary>
        private readonly SqliteConnection _connection = new SqliteConnection("Data Source=:memory:");

        public ChoDbContextTests()
        {
            // The connection must be open before EnsureCreated, and the schema lasts until Dispose
            // closes it.
            _connection.Open();
            using var context = NewContext();
            context.Database.EnsureCreated();
        }

        public void Dispose() => _connection.Dispose();

        /// <summary>
        /// Every context reuses the open connection, which is what lets separate contexts see the
        /// same in-memory data.
        /// </summary>
        private ChoDbContext NewContext() =>
            new ChoDbContext(new DbContextOptionsBuilder<ChoDbContext>().UseSqlite(_connection).Options);

        /// <summary>
        /// Saving writes generated keys back into the passed entities, which later steps read as
        /// saved.Id, control.Id or run.Id. A rejected save leaves with its disposed context, so it
        /// cannot disturb later saves.
        /// </summary>
        private void Save(params object[] entities)
        {
            using var context = NewContext();
            context.AddRange(entities);
            context.SaveChanges();
        }

        private static CheckOneBatchControlConfig Control(int tenantId, string name) =>
            new CheckOneBatchControlConfig { TenantId = tenantId, Name = name, SegmentName = "Clientes" };

        /// <summary>
        /// The run refers to its control only by ControlId, so the control must be saved first for
        /// its key to be known.
        /// </summary>
        private static CheckOneBatchControlRecord Run(string executionId, long controlId, ProcessState state) =>
            new CheckOneBatchControlRecord { ExecutionId = executionId, ControlId = controlId, TenantId = 1, State = state, CreatedOnUtc = Now, StartedOnUtc = Now };

        [Fact]
        public void Check_report_comes_back_with_its_satellite_rows()
        {
            var saved = new CheckOne
            {
                TenantId = 1,
                UserId = 2,
                Identificador = "20-12345678-3",
                Nombre = "Ana Gomez",
                PEPNavigation = new List<CheckOnePEP> { new CheckOnePEP { TenantId = 1, Cargo = "Diputada", Precision = 0.95m } },
                TerrorismoNavigation = new List<CheckOneTerrorismo> { new CheckOneTerrorismo { TenantId = 1, Fuente = "ONU" } },
                TelefonosNavigation = new List<CheckOneTelefonos>
                {
                    new CheckOneTelefonos { TenantId = 1, Telefono = "1155550000" },
                    new CheckOneTelefonos { TenantId = 1, Telefono = "1155550001" }
                },
                DomiciliosNavigation = new List<CheckOneDomicilios> { new CheckOneDomicilios { TenantId = 1, Domicilio = "Av. Corrientes 1234" } }
            };
            Save(saved);
            // These two rows join through the foreign key alone, so the report ends with three
            // Terrorismo rows: ONU from the graph plus OFAC and UE.
            Save(new CheckOneTerrorismo { TenantId = 1, CheckOneId = saved.Id, Fuente = "OFAC" },
                new CheckOneTerrorismo { TenantId = 1, CheckOneId = saved.Id, Fuente = "UE" });

            using var context = NewContext();
            var check = context.CheckOne
                .Include(c => c.PEPNavigation)
                .Include(c => c.TerrorismoNavigation)
                .Include(c => c.TelefonosNavigation)
                .Include(c => c.DomiciliosNavigation)
                .Single();
            Assert.Equal("Ana Gomez", check.Nombre);
            Assert.Equal(0.95m, Assert.Single(check.PEPNavigation).Precision);
            // Load order is not fixed, so values are sorted before comparing.
            Assert.Equal(new[] { "OFAC", "ONU", "UE" }, check.TerrorismoNavigation.Select(t => t.Fuente).OrderBy(f => f));
            Assert.Equal(new[] { "1155550000", "1155550001" }, check.TelefonosNavigation.Select(t => t.Telefono).OrderBy(t => t));
            Assert.Equal("Av. Corrientes 1234", Assert.Single(check.DomiciliosNavigation).Domicilio);
        }

        [Fact]
        public void Control_names_are_unique_per_tenant_and_grids_join_controls()
        {
            var control = Control(1, "Diario");
            Save(control, Control(2, "Diario"));
            // Tenant 2 could reuse the name Diario, but a second Diario for tenant 1 is rejected,
            // so uniqueness is per tenant and name.
            Assert.Throws<DbUpdateException>(() => Save(Control(1, "Diario")));

            // The new GridConfig is inserted along with the grid, and its generated key fills
            // GridConfigId, which the last assertion checks.
            Save(new CheckOneBatchControlConfigGrid { TenantId = 1, ControlId = control.Id, GridConfig = new GridConfig(), SoloBusquedasManuales = true });
            using var context = NewContext();
            var grid = context.CheckOneBatchControlConfigGrid.Include(g => g.Control).Include(g => g.GridConfig).Single();
            Assert.Equal("Diario", grid.Control.Name);
            Assert.Equal(grid.GridConfigId, grid.GridConfig.Id);
        }

        [Fact]
        public void Run_records_keep_their_state_and_are_unique_per_execution()
        {
            var control = Control(1, "Diario");
            Save(control);
            var run = Run("exec-1", control.Id, ProcessState.Failed);
            Save(run);
            // The same ExecutionId is rejected even with a different state.
            Assert.Throws<DbUpdateException>(() => Save(Run("exec-1", control.Id, ProcessState.Running)));

            var person = new Person();
            Save(person);
            // A fresh instance per call makes the second save a new, identical record, so the
            // exception comes from the duplicate data rather than from reusing a saved object.
            CheckOnePersonBatchControlRecord PersonRecord() =>
                new CheckOnePersonBatchControlRecord { TenantId = 1, PersonId = person.Id, ControlRecordId = run.Id, FailureReason = "Sin datos", CreatedOnUtc = Now };
            Save(PersonRecord());
            Assert.Throws<DbUpdateException>(() => Save(PersonRecord()));

            using var context = NewContext();
            Assert.Equal(ProcessState.Failed, context.CheckOneBatchControlRecord.Single().State);
            Assert.Equal("Sin datos", context.CheckOnePersonBatchControlRecord.Single().FailureReason);
        }

        [Fact]
        public void Service_usage_is_found_by_tenant_and_time()
        {
            CheckOneServiceUsage Usage(int tenantId, DateTime timestampUtc) =>
                new CheckOneServiceUsage { TenantId = tenantId, TimestampUtc = timestampUtc, StatusCode = 200, Caller = "api/check", RemoteIP = "127.0.0.1" };
            Save(Usage(1, Now), Usage(1, Now.AddDays(-2)), Usage(2, Now));

            using var context = NewContext();
            // The old tenant 1 entry fails the one-day window and the tenant 2 entry fails the
            // tenant test, so Single finds exactly the entry stamped Now.
            var found = context.CheckOneServiceUsage.Single(u => u.TenantId == 1 && u.TimestampUtc >= Now.AddDays(-1));
            Assert.Equal(Now, found.TimestampUtc);
            Assert.Equal("api/check", found.Caller);
        }
    }
}
