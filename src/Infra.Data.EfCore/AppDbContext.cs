/*
 * Entity Framework Core context that exposes the Clientes set and builds its model from every
 * entity configuration class in this assembly.
 */
using BusinessModels.Clientes;
using Microsoft.EntityFrameworkCore;

namespace Infra.Data.EfCore.MySql;

public class AppDbContext : DbContext
{
    public DbSet<NextCliente> Clientes => Set<NextCliente>();
    public AppDbContext(DbContextOptions<AppDbContext> options) : base(options) { }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        base.OnModelCreating(builder);
        builder.ApplyConfigurationsFromAssembly(typeof(AppDbContext).Assembly);
    }
}
