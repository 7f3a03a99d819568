// Stand-in for the DevExpress XAF application framework (a host served by no registry): the application,
// its Setup (modules, schema, updaters) and a plain Windows Forms main window.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace DevExpress.ExpressApp {
    public abstract class XafApplication {
        IDataLayer dataLayer;

        public List<ModuleBase> Modules { get; } = new List<ModuleBase>();
        public string ConnectionString { get; set; }
        public IModelApplication Model { get; private set; }

        public IEnumerable<Type> BusinessClasses => Modules.Select(m => m.GetType().Assembly).Distinct().SelectMany(a => a.GetTypes())
            .Where(t => typeof(XPLiteObject).IsAssignableFrom(t) && !t.IsAbstract);

        // Loads the required modules, updates the schema as the data layer's AutoCreateOption says and runs each module's updaters.
        public void Setup() {
            foreach (ModuleBase module in Modules.ToList())
                AddRequiredModules(module);
            foreach (ModuleBase module in Modules)
                module.Setup(this);
            // The application model: the root node of the model assembly beside the program, made by its factory.
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ModelAssembly.dll")))
                Model = (IModelApplication)new ModelNodeInfo(Assembly.Load("ModelAssembly")).CreateNode(typeof(IModelApplication), "Application");
            dataLayer = XpoDefault.GetDataLayer(ConnectionString, AutoCreateOption.DatabaseAndSchema);
            var objectSpace = (XPObjectSpace)CreateObjectSpace();
            List<ModuleUpdater> updaters = Modules.SelectMany(m => m.GetModuleUpdaters(objectSpace, new Version(0, 0, 0, 0))).ToList();
            updaters.ForEach(u => u.UpdateDatabaseBeforeUpdateSchema());
            objectSpace.Session.UpdateSchema(BusinessClasses.ToArray());
            updaters.ForEach(u => u.UpdateDatabaseAfterUpdateSchema());
            objectSpace.CommitChanges();
        }

        void AddRequiredModules(ModuleBase module) {
            foreach (Type type in module.RequiredModuleTypes.Where(t => !Modules.Any(m => m.GetType() == t))) {
                var required = (ModuleBase)Activator.CreateInstance(type);
                Modules.Insert(Modules.IndexOf(module), required);
                AddRequiredModules(required);
            }
        }

        public IObjectSpace CreateObjectSpace() {
            return new XPObjectSpace(new UnitOfWork(dataLayer));
        }
    }
}

namespace DevExpress.ExpressApp.Win {
    public class WinApplication : XafApplication {
        public void Start() {
            Application.Run(CreateMainWindow());
        }

        public Form CreateMainWindow() {
            return new MainForm(this);
        }
    }

    // Navigation items grouped by [NavigationItem], the selected item's objects, and a PropertyGrid to edit one.
    class MainForm : Form {
        readonly IObjectSpace objectSpace;
        readonly TreeView navigation = new TreeView { Name = "navigation", Dock = DockStyle.Left, Width = 200, HideSelection = false };
        readonly ListBox list = new ListBox { Name = "list", Dock = DockStyle.Left, Width = 220, FormattingEnabled = true };
        readonly PropertyGrid editor = new PropertyGrid { Name = "editor", Dock = DockStyle.Fill };

        public MainForm(XafApplication application) {
            objectSpace = application.CreateObjectSpace();
            Text = Assembly.GetEntryAssembly()?.GetName().Name ?? "XafApplication";
            Size = new Size(900, 600);
            var tools = new ToolStrip { Dock = DockStyle.Top };
            tools.Items.Add("New", null, (s, e) => NewObject());
            tools.Items.Add("Delete", null, (s, e) => DeleteObject());
            tools.Items.Add("Save", null, (s, e) => Save());
            Controls.AddRange(new Control[] { editor, list, navigation, tools });
            foreach (var group in application.BusinessClasses.Where(t => t.IsDefined(typeof(DefaultClassOptionsAttribute)))
                .GroupBy(t => t.GetCustomAttribute<NavigationItemAttribute>()?.GroupName ?? "Default")) {
                TreeNode groupNode = navigation.Nodes.Add(group.Key);
                foreach (Type type in group) {
                    groupNode.Nodes.Add(new TreeNode(type.Name) { Tag = type });
                    TypeDescriptor.AddAttributes(type, new TypeConverterAttribute(typeof(ObjectReferenceConverter)));
                }
            }
            navigation.ExpandAll();
            navigation.AfterSelect += (s, e) => ShowObjects();
            list.Format += (s, e) => e.Value = ObjectReferenceConverter.Caption(e.ListItem);
            list.SelectedIndexChanged += (s, e) => editor.SelectedObject = list.SelectedItem;
            editor.PropertyValueChanged += (s, e) => list.Items[list.SelectedIndex] = list.SelectedItem;
        }

        Type SelectedType => navigation.SelectedNode?.Tag as Type;

        void ShowObjects() {
            list.Items.Clear();
            editor.SelectedObject = null;
            if (SelectedType != null)
                list.Items.AddRange(objectSpace.GetObjects(SelectedType).Cast<object>().ToArray());
        }

        void NewObject() {
            if (SelectedType != null)
                list.SelectedIndex = list.Items.Add(objectSpace.CreateObject(SelectedType));
        }

        void DeleteObject() {
            if (list.SelectedItem == null)
                return;
            objectSpace.Delete(list.SelectedItem);
            list.Items.Remove(list.SelectedItem);
        }

        void Save() {
            try {
                objectSpace.CommitChanges();
                ShowObjects();
            } catch (Exception e) {
                MessageBox.Show(this, e.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    // Lets the PropertyGrid choose a reference property's value among the objects of its type.
    class ObjectReferenceConverter : TypeConverter {
        public static string Caption(object value) {
            PropertyInfo property = value?.GetType().GetProperty(value.GetType().GetCustomAttribute<DefaultPropertyAttribute>()?.Name ?? "");
            return Convert.ToString(property != null ? property.GetValue(value) : value, CultureInfo.CurrentCulture);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            var values = new List<object> { null };
            if (context?.Instance is XPLiteObject instance)
                values.AddRange(instance.Session.GetObjects(context.PropertyDescriptor.PropertyType).Cast<object>());
            return new StandardValuesCollection(values);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            return GetStandardValues(context).Cast<object>().FirstOrDefault(o => o != null && Caption(o) == (string)value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            return destinationType == typeof(string) ? Caption(value) : base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
