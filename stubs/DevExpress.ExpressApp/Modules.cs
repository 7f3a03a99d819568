// Stand-in for the DevExpress XAF application framework (a host served by no registry): modules, updaters and the object space.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp {
    public abstract class ModuleBase : Component {
        public List<Type> RequiredModuleTypes { get; } = new List<Type>();

        public virtual IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return new ModuleUpdater[0];
        }

        public virtual void Setup(XafApplication application) {
        }
    }

    public interface IObjectSpace {
        object CreateObject(Type type);
        IList GetObjects(Type type);
        void Delete(object obj);
        void CommitChanges();
    }
}

namespace DevExpress.ExpressApp.Updating {
    public class ModuleUpdater {
        public ModuleUpdater(IObjectSpace objectSpace, Version currentDBVersion) {
            ObjectSpace = objectSpace;
            CurrentDBVersion = currentDBVersion;
        }

        public IObjectSpace ObjectSpace { get; }
        public Version CurrentDBVersion { get; }

        public virtual void UpdateDatabaseBeforeUpdateSchema() {
        }

        public virtual void UpdateDatabaseAfterUpdateSchema() {
        }
    }
}

namespace DevExpress.ExpressApp.Xpo {
    public class XPObjectSpace : IObjectSpace {
        public XPObjectSpace(UnitOfWork session) { Session = session; }

        public UnitOfWork Session { get; }

        public object CreateObject(Type type) => Activator.CreateInstance(type, Session);
        public IList GetObjects(Type type) => new ArrayList(Session.GetObjects(type));
        public void Delete(object obj) => Session.Delete(obj);
        public void CommitChanges() => Session.CommitChanges();
    }
}

namespace DevExpress.ExpressApp.SystemModule {
    public sealed class SystemModule : ModuleBase {
    }
}

namespace DevExpress.ExpressApp.PivotGrid {
    public sealed class PivotGridModule : ModuleBase {
    }
}

namespace DevExpress.Persistent.Base {
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DefaultClassOptionsAttribute : Attribute {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ImageNameAttribute : Attribute {
        public ImageNameAttribute(string imageName) { ImageName = imageName; }
        public string ImageName { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class NavigationItemAttribute : Attribute {
        public NavigationItemAttribute(string groupName) { GroupName = groupName; }
        public string GroupName { get; }
    }
}

// Namespaces the module's files import and that hold nothing it uses.
namespace DevExpress.ExpressApp.Actions { class Placeholder { } }
namespace DevExpress.ExpressApp.Editors { class Placeholder { } }
namespace DevExpress.ExpressApp.Layout { class Placeholder { } }
namespace DevExpress.ExpressApp.Model { class Placeholder { } }
namespace DevExpress.ExpressApp.Templates { class Placeholder { } }
namespace DevExpress.ExpressApp.Utils { class Placeholder { } }
namespace DevExpress.Data.Filtering { class Placeholder { } }
