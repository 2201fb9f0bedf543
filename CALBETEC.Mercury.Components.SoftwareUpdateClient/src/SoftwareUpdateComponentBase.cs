/*
 * Passes the shared SQL Server connection pool to the base data component, so every subclass built
 * inside this assembly uses that pool.
 */
using CALBETEC.Mercury.Common;
using CALBETEC.Mercury.Common.Data;

namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
    public class SoftwareUpdateComponentBase : MercuryDataComponentBase
    {

        ///<Summary>
        /// Internal constructor
        ///</Summary>
		internal SoftwareUpdateComponentBase() : base( Database.SQLServerConnectionPool ) {}

    }
}
