/*
 * Validates a selection text box when it loses focus and reports the result through the
 * XPValidationForm that contains it. If Text has no data binding, only the Required flag is
 * checked. If Text is bound, read-only boxes are skipped and the text is otherwise checked by
 * Validator against the declaring type and name of the bound property. A failure sets the form's
 * error for the box and cancels the focus change, while success clears the error and runs the base
 * handler.
 */
using XPControls;
using System.ComponentModel;
using Validation;

namespace XPValidatingControls
{
    public class XPVSelectionTextBox: XPSelectionTextbox
    {
        
    	#region Свойства и поля
		/// <summary>
		/// Backing field for Required; it only matters while Text has no data binding.
		/// </summary>
		private bool _required = false;

		[Category("!XPControls"),
         DefaultValue(false),
         Description("Required field")]
		public bool Required
		{
			get { return _required; }
			set { _required = value; }
		}
		#endregion

        protected override void OnValidating(CancelEventArgs e)
        {
        	if (DesignMode) //Если режим Design то return
        		return;
            // Outside design mode the box must sit on an XPValidationForm, and any other form, or
            // none, throws before any check runs.
            XPValidationForm form = FindForm() as XPValidationForm;

            if (form == null)
				throw new XPValidatingControlsException("Форма должна быть унаследована от XPValidatingControls.XPValidationForm");
            //Определение того, с каким полем связан XPTextBox
            System.Reflection.PropertyInfo info = BindingInfoHelper.GetBoundPropertyInfo(this, "Text");
            if (info == null){
            		if (Required && (Text == "") || Text == null) {
						form.SetError(this, "Поле явлется обязательным");
						e.Cancel = true;
            		}
            		else form.SetError(this, "");
				base.OnValidating(e);
			}
			else {
				// A read-only bound box is not validated, and any error shown earlier for it stays
				// on the form.
				if (ReadOnly) {
					base.OnValidating(e);
					return;
				}
				//Выполняем проверку для объекта
            	ValidationResult result = Validator.Validate(info.DeclaringType, info.Name, this.Text);
				if (!result.Valid) {
                    form.SetError(this, result.Message);
                    e.Cancel = true;
            	} 
            	else {
                    form.SetError(this, "");
                    base.OnValidating(e);
                }
            }
        }
    }

}
