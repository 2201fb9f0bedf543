// Namespaces that other files name in 'using' lines only.
namespace DAL.DatatypeMethods { }
namespace DAL.DataAccess { }
namespace DAL.Models { }
