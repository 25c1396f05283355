/*
 * Maps NextCliente onto the next_clientes table, which uses the latin1 character set and takes its
 * key from the database on insert. Each property is given an explicit snake_case column name and,
 * where set, a maximum length, a required flag or a fixed column type. Enum properties are stored
 * as their names in text, and the flags marked with int conversions are stored as 1 or 0.
 * AppDbContext finds this class by scanning its assembly, so it is applied without being
 * registered by hand.
 */
using BusinessModels.Clientes;
using BusinessModels.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Infra.Data.EfCore.MySql.Configurations;

public class NextClienteConfiguration : IEntityTypeConfiguration<NextCliente>
{
    public void Configure(EntityTypeBuilder<NextCliente> b)
    {
        b.ToTable("next_clientes");
        // Text in this table is limited to characters that latin1 can encode.
        b.HasCharSet("latin1");
        b.HasKey(x => x.Codigo);

        // When the key holds its CLR default value, EF leaves it out of the INSERT and reads the
        // generated value back after SaveChanges.
        b.Property(x => x.Codigo).HasColumnName("codigo").ValueGeneratedOnAdd(); // PK auto_increment

        b.Property(x => x.IdPlataforma).HasColumnName("id_plataforma").IsRequired();
        // HasMaxLength sizes the column and feeds model metadata, but EF does not cut longer
        // strings; the limit is left to the database.
        b.Property(x => x.Nome).HasColumnName("nome").HasMaxLength(255).IsRequired();
        b.Property(x => x.Cpf).HasColumnName("cpf").HasMaxLength(255).IsRequired();
        // These three columns have no IsRequired, so whether they allow null follows the
        // nullability of the property's CLR type.
        b.Property(x => x.NumeroContrato).HasColumnName("numero_contrato").HasMaxLength(50);
        b.Property(x => x.NumeroProcesso).HasColumnName("numero_processo").HasMaxLength(50);
        b.Property(x => x.NumeroEmpenho).HasColumnName("numero_empenho").HasMaxLength(50);
        // With no column type given, these day columns use the provider's default mapping for the
        // property's CLR type.
        b.Property(x => x.DiaInicioApuracao).HasColumnName("dia_inicio_apuracao");
        b.Property(x => x.DiaFimApuracao).HasColumnName("dia_fim_apuracao");
        b.Property(x => x.Rg).HasColumnName("rg").HasMaxLength(100).IsRequired();
        b.Property(x => x.Endereco).HasColumnName("endereco").HasMaxLength(255).IsRequired();
        b.Property(x => x.Bairro).HasColumnName("bairro").HasMaxLength(100).IsRequired();
        b.Property(x => x.Cep).HasColumnName("cep").HasMaxLength(20).IsRequired();
        b.Property(x => x.Cidade).HasColumnName("cidade").HasMaxLength(255).IsRequired();
        b.Property(x => x.Estado).HasColumnName("estado").HasMaxLength(2).IsRequired();
        b.Property(x => x.Telefone).HasColumnName("telefone").HasMaxLength(20).IsRequired();
        b.Property(x => x.Fax).HasColumnName("fax").HasMaxLength(20).IsRequired();
        b.Property(x => x.Contato).HasColumnName("contato").HasMaxLength(100).IsRequired();
        b.Property(x => x.Cargo).HasColumnName("cargo").HasMaxLength(100).IsRequired();
        b.Property(x => x.Email).HasColumnName("email").HasMaxLength(100).IsRequired();
        b.Property(x => x.Email2).HasColumnName("email2").HasMaxLength(255).IsRequired();
        b.Property(x => x.Email3).HasColumnName("email3").HasMaxLength(255).IsRequired();
        b.Property(x => x.Celular).HasColumnName("celular").HasMaxLength(20).IsRequired();
        b.Property(x => x.CelularAtualizado).HasColumnName("celular_atualizado").HasMaxLength(20).IsRequired();
        b.Property(x => x.CelularAntigo).HasColumnName("celular_antigo").HasMaxLength(20).IsRequired();
        b.Property(x => x.TelefoneContato).HasColumnName("telefone_contato").HasMaxLength(20).IsRequired();
        b.Property(x => x.Senha).HasColumnName("senha").HasMaxLength(100).IsRequired();

        // enums salvos como string
        b.Property(x => x.Ativa).HasColumnName("ativa").HasConversion<string>().IsRequired();

        // A date column keeps only the calendar day, so any time of day on the property is not
        // stored; the registration time goes to hor_cad on the next line.
        b.Property(x => x.DatCad).HasColumnName("dat_cad").HasColumnType("date").IsRequired();
        b.Property(x => x.HorCad).HasColumnName("hor_cad").HasColumnType("time").IsRequired();
        b.Property(x => x.Segmento).HasColumnName("segmento").HasMaxLength(100).IsRequired();

        // Storing an enum as text writes the member name, so renaming a member changes what is
        // written, and older rows holding the former name can no longer be read back into the
        // enum.
        b.Property(x => x.Status).HasColumnName("status").HasConversion<string>().IsRequired();
        b.Property(x => x.AtivaNews).HasColumnName("ativa_news").HasConversion<string>().IsRequired();
        b.Property(x => x.Chave).HasColumnName("chave").HasMaxLength(255).IsRequired();
        b.Property(x => x.Plano).HasColumnName("plano").IsRequired();
        b.Property(x => x.QtdSms).HasColumnName("qtd_sms").IsRequired();
        b.Property(x => x.Login).HasColumnName("login").HasMaxLength(255).IsRequired();
        b.Property(x => x.Dia).HasColumnName("dia").IsRequired();
        b.Property(x => x.Ddd).HasColumnName("ddd").HasMaxLength(10).IsRequired();
        b.Property(x => x.Ip).HasColumnName("ip").HasMaxLength(255).IsRequired();
        b.Property(x => x.DddCidade).HasColumnName("ddd_cidade").HasMaxLength(255).IsRequired();
        b.Property(x => x.LoginSoftphone).HasColumnName("login_softphone").HasMaxLength(100).IsRequired();
        b.Property(x => x.SenhaSoftphone).HasColumnName("senha_softphone").HasMaxLength(100).IsRequired();
        b.Property(x => x.RemetenteCelular).HasColumnName("remetente_celular").HasMaxLength(15).IsRequired();

        b.Property(x => x.DiasAtraso).HasColumnName("dias_atraso").IsRequired();

        // bools 0/1
        b.Property(x => x.AtivarBloqueio).HasColumnName("ativar_bloqueio").HasConversion<int>();
        // The int conversion writes true as 1 and false as 0, matching the integer flag columns.
        b.Property(x => x.NotaFiscal).HasColumnName("notafiscal").HasConversion<int>();
        b.Property(x => x.QtdDiasRetirar).HasColumnName("qtd_dias_retirar").IsRequired();
        b.Property(x => x.Excluido).HasColumnName("excluido").HasConversion<int>();
        b.Property(x => x.QtdRamais).HasColumnName("qtd_ramais").IsRequired();
        b.Property(x => x.Origem).HasColumnName("origem").HasMaxLength(10).IsRequired();
        b.Property(x => x.PortalVoz).HasColumnName("portal_voz").HasConversion<int>();
        b.Property(x => x.MinutosPromocionais).HasColumnName("minutos_promocionais").HasConversion<int>();
        // Text columns carry no length limit in this mapping.
        b.Property(x => x.MotivoTrocaPlano).HasColumnName("motivo_troca_plano").HasColumnType("text").IsRequired();
        b.Property(x => x.EspecificacoesPrimeirosPassos).HasColumnName("especificacoes_primeiros_passos").HasColumnType("text").IsRequired();

        b.Property(x => x.RamalAdministrativo).HasColumnName("ramal_administrativo").IsRequired();
        b.Property(x => x.RamalCallcenter).HasColumnName("ramal_callcenter").IsRequired();
        // Column and property share this spelling; changing the column name here makes EF read and
        // write a different column.
        b.Property(x => x.NumeroVitual).HasColumnName("numero_vitual").IsRequired();

        b.Property(x => x.BloquearPaypal).HasColumnName("bloquear_paypal").HasConversion<int>();
        b.Property(x => x.BloquearPagseguro).HasColumnName("bloquear_pagseguro").HasConversion<int>();
        b.Property(x => x.BloquearBoleto).HasColumnName("bloquear_boleto").HasConversion<int>();
        // Unlike the neighbouring bloquear columns, this one has no int conversion, so it uses the
        // provider's default mapping for its CLR type.
        b.Property(x => x.BloquearPix).HasColumnName("bloquear_pix").IsRequired();

        // Like dat_cad, only the day part is stored.
        b.Property(x => x.DataNascimento).HasColumnName("data_nascimento").HasColumnType("date").IsRequired();

        b.Property(x => x.ApiSms).HasColumnName("api_sms").HasMaxLength(2).IsRequired();
        b.Property(x => x.Portabilidade).HasColumnName("portabilidade").HasConversion<int>();
        b.Property(x => x.AnotacoesPortabilidade).HasColumnName("anotacoes_portabilidade").HasColumnType("text").IsRequired();

        b.Property(x => x.QueroReceberComodato).HasColumnName("quero_receber_comodato").HasConversion<int>();
        b.Property(x => x.QtdComodato).HasColumnName("qtd_comodato").IsRequired();
        b.Property(x => x.ApiEnvioSms).HasColumnName("api_envio_sms").HasConversion<int>();

        b.Property(x => x.CodVs).HasColumnName("cod_vs").IsRequired();
        b.Property(x => x.ClienteExportadoAdmin).HasColumnName("cliente_exportado_admin").HasConversion<int>();
        b.Property(x => x.ClienteImportado).HasColumnName("cliente_importado").HasConversion<int>();
        b.Property(x => x.QtdRamaisFixo).HasColumnName("qtd_ramais_fixo").IsRequired();
        b.Property(x => x.QtdRamaisFixoMovel).HasColumnName("qtd_ramais_fixo_movel").IsRequired();
        b.Property(x => x.Bloqueado).HasColumnName("bloqueado").IsRequired();
        // This column name keeps its mixed case, unlike the snake_case names around it, and must
        // be written exactly as it is here.
        b.Property(x => x.DealID).HasColumnName("dealID").IsRequired();
        b.Property(x => x.Anual).HasColumnName("anual").HasConversion<int>();
        b.Property(x => x.CodSms).HasColumnName("cod_sms").IsRequired();
        b.Property(x => x.Ddd2).HasColumnName("ddd2").HasMaxLength(100).IsRequired();
        b.Property(x => x.Cidade2).HasColumnName("cidade2").HasMaxLength(255).IsRequired();
        // With no IsRequired, nullability of this last text column follows the property's CLR
        // type.
        b.Property(x => x.DetalhesAreaDoCliente).HasColumnName("detalhes_area_do_cliente").HasColumnType("text");
    }
}
