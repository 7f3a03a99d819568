// Namespaces the files import by a using line only. No type of theirs is used, so they are
// declared here rather than in the stand-ins.
namespace DevExpress.Data.Filtering { }
namespace DevExpress.ExpressApp.Attributes { }
namespace DevExpress.ExpressApp.Model.NodeGenerators { }
namespace DevExpress.ExpressApp.Utils { }
namespace Vallera.ExpressApp.Dashboard { }
namespace Vallera.ExpressApp.Security { }
namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.Model { }
