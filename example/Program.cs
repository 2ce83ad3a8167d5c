/*
 * Runs the Cho module from the command line in two stages. It boots the module, looks up its
 * localization source and prints every text for the culture named by the first argument. If an
 * identificador and a nombre are also given, it saves one check report into an in-memory SQLite
 * database. The report carries a PEP, a phone, an address and a completed batch run. It then reads
 * the report back through a second context and prints its counts.
 */
using Abp;
using Abp.Localization;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Peltafen.Compliance.Agent;
using Peltafen.Compliance.ChoModule.Batch;
using Peltafen.Compliance.ChoModule.Entities;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Peltafen.Compliance.ChoModule.Example
{
    /// <summary>
    /// Host side of the module: loads ChoCoreModule, prints its texts for a culture and, given
    /// an identificador and a nombre, stores a check report and a batch run and reads them back.
    /// SQLite in memory stands in for the SQL Server database.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var culture = new CultureInfo(args.Length > 0 ? args[0] : "es");
            // Initialize must run before anything is resolved from IocManager, since it loads
            // ChoCoreModule and registers the module's services.
            using (var bootstrapper = AbpBootstrapper.Create<ChoCoreModule>())
            {
                bootstrapper.Initialize();
                var source = bootstrapper.IocManager.Resolve<ILocalizationManager>().GetSource(ChoConsts.LocalizationSourceName);
                foreach (var text in source.GetAllStrings(culture))
                {
                    Console.WriteLine($"{text.Name}: {text.Value}");
                }
            }

            // Printing texts needs only the culture, but saving a report needs both args[1] and
            // args[2], so with fewer than three arguments the program stops here.
            if (args.Length < 3)
            {
                return;
            }

            // An in-memory SQLite database lives only while this connection stays open. Passing
            // the open connection to both contexts keeps them on one database, and disposing it at
            // the end of Main discards the data.
            using var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            var options = new DbContextOptionsBuilder<ChoDbContext>().UseSqlite(connection).Options;
            var now = DateTime.UtcNow;

            using (var context = new ChoDbContext(options))
            {
                context.Database.EnsureCreated();
                var control = new CheckOneBatchControlConfig { TenantId = 1, Name = "Control diario", SegmentName = "Clientes" };
                // Adding the root report also adds everything reachable from it: the three
                // satellite rows, the run record and, through the run, the control config, which
                // is why control is never added on its own.
                context.CheckOne.Add(new CheckOne
                {
                    TenantId = 1,
                    UserId = 1,
                    Identificador = args[1],
                    Nombre = args[2],
                    PEPNavigation = new List<CheckOnePEP> { new CheckOnePEP { TenantId = 1, Fuente = "PEP", Cargo = "Diputado" } },
                    TelefonosNavigation = new List<CheckOneTelefonos> { new CheckOneTelefonos { TenantId = 1, Tipo = "Móvil", Telefono = "1155550000" } },
                    DomiciliosNavigation = new List<CheckOneDomicilios> { new CheckOneDomicilios { TenantId = 1, Domicilio = "Av. Corrientes 1234", Pais = "Argentina" } },
                    ControlRecord = new CheckOneBatchControlRecord
                    {
                        ExecutionId = Guid.NewGuid().ToString(),
                        TenantId = 1,
                        Control = control,
                        State = ProcessState.Completed,
                        CreatedOnUtc = now,
                        StartedOnUtc = now,
                        EnddedAtUtc = now,
                        TotalPeople = 1,
                        TotalEvaluatedPeople = 1
                    }
                });
                context.SaveChanges();
            }

            // A fresh context tracks nothing, so each navigation printed below is filled only
            // because the query asks for it with Include or ThenInclude.
            using (var context = new ChoDbContext(options))
            {
                var check = context.CheckOne
                    .Include(c => c.PEPNavigation)
                    .Include(c => c.TelefonosNavigation)
                    .Include(c => c.DomiciliosNavigation)
                    .Include(c => c.ControlRecord).ThenInclude(r => r.Control)
                    .Single(c => c.Identificador == args[1]);
                Console.WriteLine($"CheckOne {check.Identificador}: {check.Nombre}");
                Console.WriteLine($"  PEP: {check.PEPNavigation.Count}");
                Console.WriteLine($"  Telefonos: {check.TelefonosNavigation.Count}");
                Console.WriteLine($"  Domicilios: {check.DomiciliosNavigation.Count}");
                // The control is reached through the run loaded by ThenInclude, so this prints the
                // stored name and the state Completed.
                Console.WriteLine($"Control {check.ControlRecord.Control.Name}: {check.ControlRecord.State}");
            }
        }
    }
}
