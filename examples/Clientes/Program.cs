// Adds one client per argument (its Nome) and lists every client: Codigo, Nome, Ativa, DatCad.
using BusinessModels.Clientes;
using Infra.Data.EfCore.MySql;
using Microsoft.EntityFrameworkCore;

// Stops at start-up when BACKEND_DB is unset; AutoDetect below then opens a connection with it to
// read the server version.
var cs = Environment.GetEnvironmentVariable("BACKEND_DB")
    ?? throw new InvalidOperationException("Set BACKEND_DB to a MySQL/MariaDB connection string");
var options = new DbContextOptionsBuilder<AppDbContext>()
    .UseMySql(cs, ServerVersion.AutoDetect(cs)).Options;

using var db = new AppDbContext(options);
// Builds the schema only when the database does not exist yet; existing tables are left as they
// are.
db.Database.EnsureCreated();

// One timestamp is shared by every client added in this run.
var agora = DateTime.Now;
foreach (var nome in args)
    db.Clientes.Add(new NextCliente { Nome = nome, DatCad = DateOnly.FromDateTime(agora), HorCad = TimeOnly.FromDateTime(agora) });
// A single SaveChanges inserts all new clients; with no arguments nothing is inserted and only the
// listing runs.
db.SaveChanges();

foreach (var c in db.Clientes.OrderBy(c => c.Codigo))
    Console.WriteLine($"{c.Codigo} {c.Nome} {c.Ativa} {c.DatCad:yyyy-MM-dd}");
