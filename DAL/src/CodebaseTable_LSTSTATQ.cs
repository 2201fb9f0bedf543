/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using DAL;

namespace DAL
{
  public class CodebaseTable_LSTSTATQ
  {
    public CodebaseTable_LSTSTATQ()
    {
    }
  }
}
