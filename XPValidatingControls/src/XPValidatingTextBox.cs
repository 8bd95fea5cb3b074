/*
 * Finds which property of a data-source object a control's property is bound to, and uses that
 * property for validation and display formatting of a text box. BindingInfoHelper does the lookup,
 * and the text box calls it in OnValidating to run Validator and again in a Format handler. The
 * constructor listens for DataBindings changes so the Format handler stays attached to the current
 * Text binding. The handler shows enum values by their Description text, or copies a
 * FormatAttribute format into the binding's FormatString.
 */
using System;
using Validation;
using System.Windows.Forms;
using System.ComponentModel;
using XPControls;
using System.Reflection;
using Common;

namespace XPValidatingControls
{
    public class BindingInfoHelper
    {
        /// <summary>
        /// Scans every binding, so if several bind the same property name the last one wins. A
        /// BindingSource is unwrapped one level to its DataSource, so the lookup uses the
        /// underlying object rather than the BindingSource. It returns null when nothing matches.
        /// </summary>
        public static PropertyInfo GetBoundPropertyInfo(Control ctrl, string propertyName)
        {
            object dataSource = null;
            string prop = null;
            foreach (Binding bind in ctrl.DataBindings)
            {
                if (bind.PropertyName == propertyName)
                {
                	if (bind.DataSource is BindingSource)
                        dataSource = (bind.DataSource as BindingSource).DataSource;
                    else dataSource = bind.DataSource;
                    // The binding member text is passed unchanged to Reflector.GetProperty
                    // together with the resolved source.
                    prop = bind.BindingMemberInfo.BindingMember;
                }
            }

            if (dataSource != null) return Reflector.GetProperty(dataSource, prop);
            else return null;
        }
    }

    public class XPValidatingTextBox : XpTextBox
    {
        protected override void OnValidating(CancelEventArgs e)
        {
            //Определение того, с каким полем связан XPTextBox
            PropertyInfo info = BindingInfoHelper.GetBoundPropertyInfo(this, "Text");

            //Если поле не связано, то проверка не выполняется
            if (info == null) {
                base.OnValidating(e);
                return;
            }

            // A read-only bound box is not validated, and any earlier error message stays.
            if (ReadOnly) {
                base.OnValidating(e);
                return;
            }

            //Выполняем проверку для объекта
            ValidationResult result = Validator.Validate(info.DeclaringType, info.Name, this.Text);
            // The form is looked up only after validation, so the exception is thrown only for
            // bound, editable boxes, and unbound or read-only ones work on any form.
            XPValidationForm form = FindForm() as XPValidationForm;
            if (form != null) {
                if (!result.Valid) {
                    form.SetError(this, result.Message);
                    e.Cancel = true;
                } else {
                    form.SetError(this, "");
                    base.OnValidating(e);
                }
            } else throw new XPValidatingControlsException("Форма должна быть унаследована от XPValidatingControls.XPValidationForm");
        }
        
        /// <summary>
        /// Subscribing here covers bindings added later in designer code or at run time.
        /// </summary>
        public XPValidatingTextBox()
        {
        	
        	DataBindings.CollectionChanged += new CollectionChangeEventHandler(DataBindings_CollectionChanged);
        }

        void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
        	if (DataBindings["Text"] != null) {
        		// Removing before adding keeps a single subscription, since CollectionChanged
        		// fires on every change and would otherwise stack handlers.
        		DataBindings["Text"].Format -= new ConvertEventHandler(XPValidatingTextBox_Format);
        		DataBindings["Text"].Format += new ConvertEventHandler(XPValidatingTextBox_Format);
        	}
        }

        void XPValidatingTextBox_Format(object sender, ConvertEventArgs e)
        {
            // The handler runs only while the Text binding has no format string. Once a
            // FormatAttribute format has been copied in, later calls return at once and the
            // binding's own formatting applies.
            if (DataBindings["Text"] == null || //если ничего не забинжено то выход
                 (DataBindings["Text"].FormatString != string.Empty
             	  && DataBindings["Text"].FormatString != null) ) return;
        	else {
                //Определение того, с каким полем связан XPTextBox
                PropertyInfo info = BindingInfoHelper.GetBoundPropertyInfo(this, "Text");
 
                //Если поле не связано, то ничего не выполняется
                if (info == null) return;
 
                // Enum values are replaced with display text from their Description attribute.
                if (info.PropertyType.IsSubclassOf(typeof(Enum))){
                    e.Value = GetDescription((Enum)e.Value);
                }
                else{
                    // Only the first FormatAttribute is used, and inherited attributes count.
                    if (info.GetCustomAttributes(typeof(FormatAttribute), true).Length>0)
                        DataBindings["Text"].FormatString = (info.GetCustomAttributes(typeof(FormatAttribute), true)[0] as FormatAttribute).Format;
                }
        	}
        }
        
        /// <summary>
        /// Метод позволяет вернуть описанный текст.
        /// </summary>
        /// <param name="en">Перечисление</param>
        private static string GetDescription(Enum en)
        {
            // The value's name is looked up as a member. For example, Active marked
            // Description("On") shows "On". A member without the attribute, or combined flags such
            // as "A, B" that match no single member, fall back to ToString().
            MemberInfo[] memInfo = en.GetType().GetMember(en.ToString());

            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);


                if (attrs != null && attrs.Length > 0)
                    return ((DescriptionAttribute)attrs[0]).Description;
            }
            return en.ToString();
        }


    }
}
