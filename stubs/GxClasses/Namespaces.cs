// Stand-in for the runtime library: the namespaces that the generated files name in `using` lines
// and take no type from are declared here, empty. Programs.csproj compiles this file.
namespace GeneXus.Cryptography { }
namespace GeneXus.Data.GxADO { }
namespace GeneXus.Data.Types { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Messaging { }
namespace GeneXus.Metadata { }
namespace GeneXus.Mime { }
namespace GeneXus.Reorg { }
namespace GeneXus.Reports { }
namespace GeneXus.Resources { }
namespace GeneXus.Search { }
namespace GeneXus.Security.NTier { }
namespace GeneXus.Storage { }
namespace GeneXus.Web { }
namespace GeneXus.Web.Security { }
namespace GeneXus.WebControls { }
namespace GeneXus.XML { }
namespace GeneXus.XMLSerialize { }
namespace GeneXus.Xml { }
namespace com.genexus.search { }
namespace GeneXus.Security { }
namespace GeneXus.Services { }
namespace GeneXus.Configuration { }
