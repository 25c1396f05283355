/*
 * Two-valued flag stored by member name; an unset field is S.
 */
namespace BusinessModels.Enums;

public enum Ativa { S, N }
