/*
 * Shows a region's fields next to a checked list of all trip types, ticking those the region
 * already links to, and on save turns the ticks into added or removed links. Load fetches the
 * region or starts a new one, then BeginEdit fills the boxes and the list. Save runs EndEdit and
 * EndEditProperties, persists the region, and then persists each removed link marked Deleted.
 * HasProperty scans the region's current links; it sets the first ticks and stops a type from
 * being linked twice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common.VO;
using WinClient.BaseForm;
using WinClient.AppCode;
using Data.VO;
using Data.VO.Employee;
using FormData;
using FormData.Trip;

namespace WinClient.Trips
{
    /// <summary>
    /// Edits one region (a load/unload place) by Helper.Id, or adds a new one, together with the
    /// trip types (PropertiesVO) it is offered for: one RegionPropertyVO per checked type. The
    /// number of a new region is given by RegionBE on save.
    /// </summary>
    public partial class frmRegionItem : AppFormBase
    {
        private RegionFDM _fdm = new RegionFDM();
        private PropertiesFDM _propertiesFdm = new PropertiesFDM();
        private RegionVO _region;

        public frmRegionItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wraps a trip type for the CheckedListBox, which displays items through ToString. A null
        /// Name falls back to Code, but an empty Name is shown as empty.
        /// </summary>
        private sealed class PropertyItem
        {
            public PropertiesVO Property;

            public override string ToString()
            {
                return Property.Name ?? Property.Code;
            }
        }

        private void frmRegionItem_Load(object sender, EventArgs e)
        {
            if (Helper.Id != 0)
            {
                _region = _fdm.GetById(Helper.Id);
            }

            if (_region == null)
            {
                _region = new RegionVO();
            }

            // Only the list label is switched here. The text boxes carry their own Arabic labels
            // from the designer.
            if (Helper.RightToLeft)
            {
                this.lblProperties.Text = "انواع الرحلات";
            }

            BeginEdit();
        }

        private void tbRegionItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    EndEdit();
                    // Links are reconciled before Persist so the new ones are already in
                    // RegionProperties when the region is saved. Removed links are deleted only
                    // after that, each one persisted on its own.
                    IList<RegionPropertyVO> removed = EndEditProperties();
                    _fdm.Persist(_region);
                    foreach (RegionPropertyVO regionProperty in removed)
                    {
                        regionProperty.SetState(VOState.Deleted);
                        _fdm.Persist(regionProperty);
                    }
                    this.Close();
                    break;
                case "btnPrint":
                    AppCode.ReportsData mInitData = new AppCode.ReportsData();
                    this.ShowPrintDialog<Reports.frmReportSelect>(mInitData);
                    break;
            }
        }

        private void BeginEdit()
        {
            this.tbNumber.Text = _region.Num;
            this.tbLocalName.Text = _region.ANa;
            this.tbEnglishName.Text = _region.ENa;
            this.tbNote.Text = _region.Note;
            // Without a name the designer title "Region Item" stays.
            if (!string.IsNullOrEmpty(_region.Name))
            {
                this.Text = _region.Name;
            }

            // An empty Code is used to fetch the trip types. The list is cleared first so a second
            // fill does not duplicate items, and each type starts ticked when HasProperty finds it
            // among the region's links.
            FormData.BaseFromToSearch search = new FormData.BaseFromToSearch();
            search.Code = string.Empty;
            this.clbProperties.Items.Clear();
            foreach (PropertiesVO property in _propertiesFdm.GetBy(search))
            {
                this.clbProperties.Items.Add(new PropertyItem { Property = property }, HasProperty(property.Id));
            }
        }

        private void EndEdit()
        {
            // Num is not written back, because the number box is read-only.
            _region.ANa = this.tbLocalName.Text;
            _region.ENa = this.tbEnglishName.Text;
            _region.Note = this.tbNote.Text;
        }

        // Adds a RegionPropertyVO for each newly checked type and takes the unchecked ones out of
        // the region; those are returned so they can be deleted after the region is saved.
        private IList<RegionPropertyVO> EndEditProperties()
        {
            List<int> checkedIds = new List<int>();
            foreach (object item in this.clbProperties.CheckedItems)
            {
                checkedIds.Add(((PropertyItem)item).Property.Id);
            }

            List<RegionPropertyVO> removed = new List<RegionPropertyVO>();
            // A copy is iterated so links can be removed from the region's own collection inside
            // the loop. For example, say the region links type 1 (saved, Id 5) and type 2 (Id 0),
            // and the user ticks 2 and 3. The link to 1 is removed and returned, the link to 2
            // stays, and the second loop adds a new link for 3.
            foreach (RegionPropertyVO regionProperty in new List<RegionPropertyVO>(_region.RegionProperties))
            {
                // A link with no type is always dropped. A link whose Id is 0 is only taken out of
                // the collection and is not returned for deletion.
                if (regionProperty.Property == null || !checkedIds.Contains(regionProperty.Property.Id))
                {
                    _region.RegionProperties.Remove(regionProperty);
                    if (regionProperty.Id != 0)
                    {
                        removed.Add(regionProperty);
                    }
                }
            }

            foreach (object item in this.clbProperties.CheckedItems)
            {
                PropertiesVO property = ((PropertyItem)item).Property;
                // This runs after the removals, so HasProperty sees only the links that were kept,
                // and a type that is already linked is not added again.
                if (!HasProperty(property.Id))
                {
                    RegionPropertyVO regionProperty = new RegionPropertyVO();
                    // Each new link gets both ends set: the region being edited and the ticked
                    // type.
                    regionProperty.Region = _region;
                    regionProperty.Property = property;
                    _region.RegionProperties.Add(regionProperty);
                }
            }

            return removed;
        }

        private bool HasProperty(int propertyId)
        {
            // This is a linear scan of the links, and links without a type never match.
            foreach (RegionPropertyVO regionProperty in _region.RegionProperties)
            {
                if (regionProperty.Property != null && regionProperty.Property.Id == propertyId)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
