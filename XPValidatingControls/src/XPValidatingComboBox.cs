/*
 * Validates a combo box in two stages, first requiring a selected item and then, if Text is
 * data-bound, checking the text with Validator against the bound property. Messages go to the
 * containing XPValidationForm through SetError. DefaultUnselected clears the selection each time
 * the data source changes. DropDownStyle is redeclared only to carry its own designer default, and
 * it passes straight through to the base property.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Validation;
using XPControls;
using Common;

namespace XPValidatingControls
{
    [Serializable()]
    public class XPValidatingComboBox : XpComboBox
    {
    	private bool _requiredField = false;
    	/// <summary>
    	/// Backing field for DefaultUnselected, which OnDataSourceChanged reads.
    	/// </summary>
    	private bool _defaultUnselected;
    	
        [Category("XPValidation")]
        [DisplayName("RequiredField")]
        [DefaultValue(true)]
        public bool RequiredField
        {
        	get {
        		return true;   //Теперь поле всегда обязательное. В будущем могут быть измены
        	}
        	set { _requiredField = value; }
        }

        /// <summary>
        /// The selection check comes first and returns early, so the bound-property validator runs
        /// only once an item is selected.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            XPValidationForm form = FindForm() as XPValidationForm;
            
            //Проверка на выбор только когда поле обязательное
            if (SelectedIndex == -1 && RequiredField) {
				form.SetError(this, "Поле является обязательным!");
				e.Cancel = true;
            	return;
            }
            else{
            	// Clearing here removes an earlier "required" message as soon as an item is
            	// picked, and the bound check below may then set a new one.
            	form.SetError(this, "");
            }

            //Определение того, с каким полем связан XPTextBox
            System.Reflection.PropertyInfo info = BindingInfoHelper.GetBoundPropertyInfo(this, "Text");

            //Если поле не связано, то ничего не выполняется
            if (info == null) {
                // An unbound combo box passes once an item is selected, with no further checks.
                base.OnValidating(e);
                return;
            }

            //Выполняем проверку для объекта
            ValidationResult result = Validator.Validate(info.DeclaringType, info.Name, this.Text);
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
        /// Отменяет выделение
        /// </summary>
        [Category("XPValidation")]
        [DisplayName("DefaultUnselected")]
        public bool DefaultUnselected {
        	get { return _defaultUnselected; }
        	set { _defaultUnselected = value; }
        }


        protected override void OnDataSourceChanged(EventArgs e)
        {
        	base.OnDataSourceChanged(e);
        	// After the base handling, the selection is reset to -1 when DefaultUnselected is set
        	// and DisplayMember is not null, so no item is chosen until the user picks one.
        	if (DisplayMember != null && DefaultUnselected)
        		SelectedIndex = -1;
        }
        
        /// <summary>
        /// Hides the base property so that a designer default can be attached, while storage still
        /// lives entirely in the base combo box.
        /// </summary>
        [DefaultValue(typeof(ComboBoxStyle), "ComboBoxStyle.DropDownList")]
        public new ComboBoxStyle DropDownStyle {
        	get { return base.DropDownStyle; }
        	set { base.DropDownStyle = value; }
        }

    }
}
