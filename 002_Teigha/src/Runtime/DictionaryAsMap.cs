/*
 * Adapts a native string-keyed dictionary of RXObject values to IDictionary. Each explicit
 * interface member forwards to a protected virtual hook, so subclasses can change its behaviour,
 * and those hooks call the typed AtPut, At, Contains, Remove and GetEnumerator. Object keys are
 * cast to string and values to RXObject, so keys or values of other types throw
 * InvalidCastException. Keys and Values are rebuilt on each access by walking the enumerator.
 */
using System;
using System.Collections;

namespace Teigha.Runtime
{
    [Wrapper("OdRxDictionary")]
    public partial class Dictionary : RXObject, System.Collections.IDictionary
    {
        internal unsafe OdRxDictionary* GetImpObj()
        {
            return (OdRxDictionary*)this.UnmanagedObject.ToPointer();
        }

        protected internal Dictionary(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        protected virtual void IDictionary_Add(object key, object value)
        {
            AtPut((string)key, (RXObject)value);
        }

        protected virtual void IDictionary_Clear()
        {
            // Clear is not supported, so IDictionary callers that want an empty dictionary must
            // remove entries one by one through Remove.
            throw new System.NotSupportedException();
        }

        protected virtual bool IDictionary_Contains(object key)
        {
            return Contains((string)key);
        }

        protected virtual IEnumerator IEnumerable_GetEnumerator()
        {
            return this.GetEnumerator();
        }

        protected virtual void IDictionary_Remove(object key)
        {
            Remove((string)key);
        }

        protected virtual bool get_IsFixedSize()
        {
            return false;
        }

        protected virtual bool get_IsReadOnly()
        {
            return false;
        }

        protected virtual bool get_IsSynchronized()
        {
            return false;
        }

        protected virtual object get_SyncRoot()
        {
            return null;
        }

        /// <summary>
        /// Walks the enumerator once and copies each key into a new ArrayList, so the result is a
        /// snapshot that does not follow later changes; with no entries the first MoveNext returns
        /// false and an empty list comes back.
        /// </summary>
        protected virtual ICollection get_Keys()
        {
            ArrayList ret = new ArrayList();

            IDictionaryEnumerator aEnum = GetEnumerator();
            if (aEnum.MoveNext())
            {
                do
                {
                    ret.Add(aEnum.Key);
                } while (aEnum.MoveNext());
            }
            return ret;
        }

        /// <summary>
        /// Same single walk as get_Keys, but collects each entry's value into a fresh ArrayList.
        /// </summary>
        protected virtual ICollection get_Values()
        {
            ArrayList ret = new ArrayList();

            IDictionaryEnumerator aEnum = GetEnumerator();
            if (aEnum.MoveNext())
            {
                do
                {
                    ret.Add(aEnum.Value);
                } while (aEnum.MoveNext());
            }
            return ret;
        }

        public virtual bool DeletesObjects
        {
            get { return false; }
        }

        public virtual bool IsSorted
        {
            // Returns a fixed true; no sorting is done in this class.
            get { return true; }
        }

        /// <summary>
        /// The getter goes through At and the setter through AtPut, the same calls the object-keyed
        /// IDictionary indexer makes after casting its key and value.
        /// </summary>
        public virtual RXObject this[string s]
        {
            get { return At(s); }
            set { AtPut(s, value); }
        }

        #region IDictionary Members

        void System.Collections.IDictionary.Add(object key, object value)
        {
            IDictionary_Add(key, value);
        }

        void System.Collections.IDictionary.Clear()
        {
            IDictionary_Clear();
        }

        bool System.Collections.IDictionary.Contains(object key)
        {
            return IDictionary_Contains(key);
        }

        IDictionaryEnumerator System.Collections.IDictionary.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        void System.Collections.IDictionary.Remove(object key)
        {
            IDictionary_Remove(key);
        }

        object System.Collections.IDictionary.this[object key]
        {
            // A non-string key throws InvalidCastException before any lookup is made.
            get { return this.At((string)key); }
            set
            {
                AtPut((string)key, (RXObject)value);
            }
        }

        bool System.Collections.IDictionary.IsFixedSize
        {
            get { return get_IsFixedSize(); }
        }

        bool System.Collections.IDictionary.IsReadOnly
        {
            get { return get_IsReadOnly(); }
        }

        ICollection System.Collections.IDictionary.Keys
        {
            get { return get_Keys(); }
        }

        ICollection System.Collections.IDictionary.Values
        {
            get { return get_Values(); }
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            get { return get_IsSynchronized(); }
        }

        object System.Collections.ICollection.SyncRoot
        {
            get { return get_SyncRoot(); }
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Goes through the virtual IEnumerable_GetEnumerator, so a subclass override also changes
        /// what foreach over the non-generic interface sees.
        /// </summary>
        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.IEnumerable_GetEnumerator();
        }

        #endregion
    }
}
