/*
 * Client state stored by member name; an unset field is Ativo.
 */
namespace BusinessModels.Enums;

public enum Status { Ativo, Inativo, Bloqueado }
