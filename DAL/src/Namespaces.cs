// A namespace that CodebaseTable_MSGPRINT names in a 'using' line only.
namespace DAL.DatatypeMethods { }
