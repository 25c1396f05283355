/*
 * Plain entity for one client row, read and written through the Clientes set of AppDbContext; the
 * tests expect its 81 properties to map one-to-one onto the 81 snake_case columns of
 * next_clientes. Non-nullable strings start as empty text, so a client saves with only Nome set,
 * while nullable properties map to nullable columns.
 */
using BusinessModels.Enums;

namespace BusinessModels.Clientes;

public class NextCliente
{
    /// <summary>
    /// Filled by the column's auto_increment; the tests see 1 and 2 for the first two clients saved
    /// into a fresh table.
    /// </summary>
    public int Codigo { get; set; }
    public int IdPlataforma { get; set; }
    /// <summary>
    /// Stored as latin1 text; the tests expect a null here to make SaveChanges throw
    /// DbUpdateException.
    /// </summary>
    public string Nome { get; set; } = "";
    public string Cpf { get; set; } = "";
    /// <summary>
    /// The tests expect a nullable varchar(50) column for this.
    /// </summary>
    public string? NumeroContrato { get; set; }
    public string? NumeroProcesso { get; set; }
    public string? NumeroEmpenho { get; set; }
    public int? DiaInicioApuracao { get; set; }
    public int? DiaFimApuracao { get; set; }
    public string Rg { get; set; } = "";
    public string Endereco { get; set; } = "";
    public string Bairro { get; set; } = "";
    public string Cep { get; set; } = "";
    public string Cidade { get; set; } = "";
    /// <summary>
    /// Held in a varchar(2) column; a three-letter value makes SaveChanges throw.
    /// </summary>
    public string Estado { get; set; } = "";
    public string Telefone { get; set; } = "";
    public string Fax { get; set; } = "";
    public string Contato { get; set; } = "";
    public string Cargo { get; set; } = "";
    public string Email { get; set; } = "";
    public string Email2 { get; set; } = "";
    public string Email3 { get; set; } = "";
    public string Celular { get; set; } = "";
    public string CelularAtualizado { get; set; } = "";
    public string CelularAntigo { get; set; } = "";
    public string TelefoneContato { get; set; } = "";
    public string Senha { get; set; } = "";
    /// <summary>
    /// Enums are stored as their member names, so an unset client writes S here, Ativo for Status
    /// and S for AtivaNews.
    /// </summary>
    public Ativa Ativa { get; set; }
    /// <summary>
    /// An unset date and time are written as 0001-01-01 and 00:00:00.
    /// </summary>
    public DateOnly DatCad { get; set; }
    public TimeOnly HorCad { get; set; }
    public string Segmento { get; set; } = "";
    public Status Status { get; set; }
    public AtivaNews AtivaNews { get; set; }
    public string Chave { get; set; } = "";
    public int Plano { get; set; }
    public int QtdSms { get; set; }
    public string Login { get; set; } = "";
    public int Dia { get; set; }
    public string Ddd { get; set; } = "";
    public string Ip { get; set; } = "";
    public string DddCidade { get; set; } = "";
    public string LoginSoftphone { get; set; } = "";
    public string SenhaSoftphone { get; set; } = "";
    public string RemetenteCelular { get; set; } = "";
    public int DiasAtraso { get; set; }
    /// <summary>
    /// Bools go into int(11) columns as 0 or 1.
    /// </summary>
    public bool AtivarBloqueio { get; set; }
    /// <summary>
    /// Its column is notafiscal, without the underscore that other compound names such as dat_cad
    /// have.
    /// </summary>
    public bool NotaFiscal { get; set; }
    public int QtdDiasRetirar { get; set; }
    public bool Excluido { get; set; }
    public int QtdRamais { get; set; }
    public string Origem { get; set; } = "";
    public bool PortalVoz { get; set; }
    public bool MinutosPromocionais { get; set; }
    public string MotivoTrocaPlano { get; set; } = "";
    public string EspecificacoesPrimeirosPassos { get; set; } = "";
    public int RamalAdministrativo { get; set; }
    public int RamalCallcenter { get; set; }
    public int NumeroVitual { get; set; }
    public bool BloquearPaypal { get; set; }
    public bool BloquearPagseguro { get; set; }
    public bool BloquearBoleto { get; set; }
    public int BloquearPix { get; set; }
    public DateOnly DataNascimento { get; set; }
    public string ApiSms { get; set; } = "";
    public bool Portabilidade { get; set; }
    public string AnotacoesPortabilidade { get; set; } = "";
    public bool QueroReceberComodato { get; set; }
    public int QtdComodato { get; set; }
    public bool ApiEnvioSms { get; set; }
    public int CodVs { get; set; }
    public bool ClienteExportadoAdmin { get; set; }
    public bool ClienteImportado { get; set; }
    public int QtdRamaisFixo { get; set; }
    public int QtdRamaisFixoMovel { get; set; }
    public int Bloqueado { get; set; }
    public int DealID { get; set; }
    public bool Anual { get; set; }
    public int CodSms { get; set; }
    public string Ddd2 { get; set; } = "";
    public string Cidade2 { get; set; } = "";
    public string? DetalhesAreaDoCliente { get; set; }
}
