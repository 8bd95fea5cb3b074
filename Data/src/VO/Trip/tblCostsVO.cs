/*
 * Maps the tblCosts cost-center table, key column COID, where each row can point to a parent row
 * through COPID to form a tree. IsCost stores a Kinds value marking a row as Main or Sub,
 * alongside two codes and a decimal cost.
 */
using System;
using NHibernate.Mapping.Attributes;
using System.ComponentModel;
using Validation;
namespace Data.VO.Trip
{
    [Serializable]
    [Class(Lazy = true, Table = "tblCosts")]
    public class tblCostsVO :AppNameBaseVO 
    {
        private int _id;
        [Id(-1, TypeType = typeof(int), Name = "Id", Column = "COID")]
        [Generator(Class = "identity")]
        [Int]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }
        
        private string _cONo;
         [Validation.String]
        [Property]
        public virtual string CONo
        {
            get { return _cONo; }
            set
            {
                Set(ref _cONo, value);
            }
        }

        private string _code;
        [Validation.String]
        [Property]
        public virtual string Code
        {
            get { return _code; }
            set
            {
                Set(ref _code, value);
            }
        }
        
        private Kinds _isCost;
        [Property]
        public virtual Kinds IsCost
        {
            get { return _isCost; }
            set
            {
                Set(ref _isCost, value);
            }
        }
        
        private decimal _cost;
        [Validation.Decimal]
        [Property]
        public virtual decimal Cost
        {
            get { return _cost; }
            set
            {
                Set(ref _cost, value);
            }
        }

        private tblCostsVO _cOPID;
        /// <summary>
        /// The parent is another tblCostsVO in the same table; with cascade none it must be saved
        /// on its own, and a null parent leaves COPID empty.
        /// </summary>
        [ManyToOne(ForeignKey = "FK_tblCostsVO_COPID_tblCostsVO1", Column = "COPID", ClassType = typeof(tblCostsVO), Cascade = "none")]
        public virtual tblCostsVO COPID
        {
            get { return _cOPID; }
            set
            {
                Set(ref _cOPID, value);
            }
        }       

        [Description("Kinds")]
public enum Kinds { 
[Description("Main")]Main,
[Description("Sub")]Sub
}
        
    }
}
