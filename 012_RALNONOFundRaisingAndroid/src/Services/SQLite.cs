/*
 * Supplies the user's documents folder as the base folder for SQLite storage on this platform.
 */
using System;
using RALNONO.FundRaising.Services;

namespace RALNONO.FundRaising.Android.Services
{
    public class SQLite : SQLiteBase
    {
        protected override string GetFolderPath => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
    }
}
