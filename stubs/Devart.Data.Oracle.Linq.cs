// Stand-in for the Oracle provider of the commercial Devart LinqConnect ORM, which can't be had here:
// a plain marker type named by the model's ProviderAttribute. DataContext hands on to PostgreSQL instead.
namespace Devart.Data.Oracle.Linq.Provider
{
    public sealed class OracleDataProvider
    {
    }
}
