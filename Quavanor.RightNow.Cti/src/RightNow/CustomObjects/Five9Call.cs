/*
 * Declares a workspace record type for calls and a generic object type descriptor that names that
 * type by a fixed namespace and type name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti.RightNow.CustomObjects
{
    /// <summary>
    /// Every IGenericObject member throws NotSupportedException when read, so code handling this
    /// record must not query its fields, id or object type.
    /// </summary>
    public class Five9Call : IGenericObject, IWorkspaceRecord
    {
        #region IGenericObject Members

        public IList<IGenericField> GenericFields
        {
            get { throw new NotSupportedException(); }
        }

        public int Id
        {
            get { throw new NotSupportedException(); }
        }

        public IGenericObjectType ObjectType
        {
            get { throw new NotSupportedException(); }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }

    public class Five9CallType : IGenericObjectType
    {
        #region IGenericObjectType Members

        public string NameSpace
        {
            get { return "Quavanor"; }
        }

        public string TypeName
        {
            get { return "Call"; }
        }

        #endregion
    }
}
