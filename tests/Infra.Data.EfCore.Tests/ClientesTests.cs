/*
 * Integration tests that run AppDbContext against a live MySQL-compatible database and check the
 * next_clientes mapping through SQL. The constructor drops and recreates the schema before each
 * test, so auto-increment codes restart at 1. Helpers open a short-lived context per call: Save
 * inserts one client, and Rows runs raw SQL and returns its single column as strings.
 */
using BusinessModels.Clientes;
using BusinessModels.Enums;
using Infra.Data.EfCore.MySql;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Infra.Data.EfCore.Tests;

// Runs against the MariaDB of BACKEND_DB (scripts/with-mariadb); each test starts from a new table.
public class ClientesTests
{
    /// <summary>
    /// Static initialisation throws when BACKEND_DB is unset, so every test in the class fails
    /// before touching the database.
    /// </summary>
    static readonly string Cs = Environment.GetEnvironmentVariable("BACKEND_DB")
        ?? throw new InvalidOperationException("BACKEND_DB is not set: run through scripts/with-mariadb");

    /// <summary>
    /// AutoDetect connects once, when the class is first used, to read the server version.
    /// </summary>
    static readonly DbContextOptions<AppDbContext> Options = new DbContextOptionsBuilder<AppDbContext>()
        .UseMySql(Cs, ServerVersion.AutoDetect(Cs)).Options;

    static AppDbContext Db() => new(Options);

    /// <summary>
    /// EF Core maps a scalar string query through a column named Value, which is why every query
    /// here aliases its result AS Value.
    /// </summary>
    static List<string> Rows(string sql)
    {
        using var db = Db();
        return db.Database.SqlQueryRaw<string>(sql).ToList();
    }

    static void Save(NextCliente c)
    {
        using var db = Db();
        db.Clientes.Add(c);
        db.SaveChanges();
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so each one gets an empty table and codes
    /// starting at 1.
    /// </summary>
    public ClientesTests()
    {
        using var db = Db();
        db.Database.EnsureDeleted();
        db.Database.EnsureCreated();
    }

    [Fact]
    public void EnsureCreated_makes_next_clientes_as_mapped()
    {
        // CONCAT_WS skips NULLs, so NULLIF drops an empty EXTRA and columns without a charset end
        // early, as in "dat_cad date NO".
        var cols = Rows("SELECT CONCAT_WS(' ', COLUMN_NAME, COLUMN_TYPE, IS_NULLABLE, NULLIF(EXTRA, ''), CHARACTER_SET_NAME) AS Value"
            + " FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'next_clientes'");
        // 81 matches the number of properties on NextCliente.
        Assert.Equal(81, cols.Count);
        Assert.Subset(cols.ToHashSet(), new HashSet<string> {
            "codigo int(11) NO auto_increment", "estado varchar(2) NO latin1", "numero_contrato varchar(50) YES latin1",
            "dia_inicio_apuracao int(11) YES", "ativa longtext NO latin1", "dat_cad date NO", "hor_cad time NO",
            "ativar_bloqueio int(11) NO", "detalhes_area_do_cliente text YES latin1", "numero_vitual int(11) NO" });
    }

    [Fact]
    public void SaveChanges_adds_and_changes_clients_in_the_tables_format()
    {
        using (var db = Db())
        {
            var ana = new NextCliente { Nome = "Ana" };
            db.Clientes.AddRange(new NextCliente { Nome = "João", Ativa = Ativa.N, Status = Status.Bloqueado,
                Excluido = true, DatCad = new(2024, 5, 6), HorCad = new(13, 45, 10) }, ana);
            db.SaveChanges();
            ana.NotaFiscal = true;
            ana.AtivaNews = AtivaNews.N;
            // The second SaveChanges sends an update for the still-tracked Ana, so her row shows
            // notafiscal 1 and ativa_news N.
            db.SaveChanges();
        }
        // João, added first, gets codigo 1; Ana's unset fields read back as S, Ativo, 0,
        // 0001-01-01 and 00:00:00.
        Assert.Equal(["1|João|4A6FE36F|N|Bloqueado|S|1|0|2024-05-06|13:45:10", "2|Ana|416E61|S|Ativo|N|0|1|0001-01-01|00:00:00"],
            Rows("SELECT CONCAT_WS('|', codigo, nome, HEX(nome), ativa, status, ativa_news, excluido, notafiscal, dat_cad, hor_cad)"
                + " AS Value FROM next_clientes ORDER BY codigo"));
    }

    [Fact]
    public void Clientes_reads_and_filters_rows_of_the_old_system()
    {
        using var db = Db();
        // the old system wrote rows in non-strict mode, leaving the columns it did not name at their implicit defaults
        db.Database.ExecuteSqlRaw("SET SESSION sql_mode = ''; INSERT INTO next_clientes"
            + " (nome, ativa, status, ativa_news, excluido, dat_cad, hor_cad, data_nascimento) VALUES"
            + " ('Conceição', 'S', 'Inativo', 'N', 0, '2020-01-02', '08:30:00', '1980-03-04'),"
            + " ('Zé', 'S', 'Ativo', 'N', 1, '2020-01-02', '08:30:00', '1980-03-04'),"
            + " ('Lúcia', 'N', 'Ativo', 'N', 0, '2020-01-02', '08:30:00', '1980-03-04')");
        // Zé is excluded by Excluido and Lúcia by Ativa N, leaving Conceição; Single throws unless
        // exactly one row matches.
        var c = db.Clientes.Single(c => c.Ativa == Ativa.S && !c.Excluido);
        // Cpf comes back as empty text because the non-strict insert left it at its implicit
        // default.
        Assert.Equal(("Conceição", Status.Inativo, AtivaNews.N, false, new DateOnly(2020, 1, 2), new TimeOnly(8, 30), ""),
            (c.Nome, c.Status, c.AtivaNews, c.NotaFiscal, c.DatCad, c.HorCad, c.Cpf));
    }

    [Fact]
    public void SaveChanges_refuses_what_the_columns_forbid()
    {
        // null! gets past the compiler's null checks, so the rejection comes from the NOT NULL
        // nome column.
        Assert.Throws<DbUpdateException>(() => Save(new NextCliente { Nome = null! }));
        Assert.Throws<DbUpdateException>(() => Save(new NextCliente { Estado = "SPX" }));
    }
}
