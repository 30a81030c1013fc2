/*
 * Result of the connection attempt made in DatabaseConnection's constructor, kept in its Status
 * property.
 */
namespace Draberix.Database
{
    public enum enmDatabaseStatus
    {
        Sucesso,
        Falha
    }
}
