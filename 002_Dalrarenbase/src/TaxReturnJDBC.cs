/*
 * Declares the database back end that TaxReturnHashtable defers to when TaxReturnDb is set:
 * per-field Read, putProperty and Delete, loadAll before keys are enumerated, Write on flush and
 * DeleteRow for table rows, each given the Properties it works on.
 */
using java.util;

namespace Dalraren.@base
{
    public interface TaxReturnJDBC
    {
        void setIni(IniSettings in_ini);
        void openConn(IniSettings in_ini);
        void closeConn();
        void setFILEID(string in_FILEID);
        void Delete(string in_varname, Properties p);
        Properties loadAll(Properties p);
        string Read(string in_varname, Properties p);
        void putProperty(string in_varname, string in_value, Properties in_p);
        Properties Write(Properties p);
        void DeleteRow(string from, int currow, Properties p);
        Properties getSummaryList();
        int getMaxStmt();
        void DalraRenAppletInit(DalraRenApplet in_ba);
        void UpdateStatus(TaxReturnHashtable tr_temp);
    }
}
