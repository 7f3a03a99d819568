// Stand-in for the Vallera enums the model assembly names (no registry serves them): only the members it reads.
using System;

namespace Vallera.ExpressApp.PivotChart.AnalysisControlVisibility {
    public enum AnalysisControlVisibility { }
}
namespace Vallera.ExpressApp.PivotGrid.Win.NetIncome {
    public enum PivotListEditorControlType { }
}
namespace Vallera.ExpressApp.Validation.RuleType {
    public enum RuleType { }
}
namespace Vallera.Utils.Helpers {
    public enum PasswordScore { }
}
