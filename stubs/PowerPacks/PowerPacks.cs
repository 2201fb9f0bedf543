// Stand-in for the outside Visual Basic PowerPacks library, which no registry serves: Options.ChangeHandlers.cs imports
// its namespace and uses nothing from it.
namespace Microsoft.VisualBasic.PowerPacks { }
