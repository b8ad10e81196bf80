using System;


namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// This class represents an object in the database it can not be instantiated it serves as a parent class for all 
    /// types of object in the database and can be used to represent a child in a model. It has two attributes that are
    /// 1) guid and 2) id the guid attribute is externally available while the real authority on the id attribute
    /// is the builder of the model. This is because eventually the model would eventually create some view of the 
    /// objects stored in a database.
    /// </summary>
    public class ObjectItem
    {
        /// <summary>
        /// A unique identifier for this object
        /// </summary>
        private readonly Guid m_guid;

        /// <summary>
        /// An integer number that could be used to access the row in tablesets
        /// </summary>
        private int m_id;

        /// <summary>
        /// Changes the id of this object
        /// </summary>
        /// <param name="newID">The new ID</param>
        internal void ChangeID(int newID)
        {
            // Only the Guid identifies the object. The ID can be renumbered in place without
            // changing equality.
            m_id = newID;
        }

        /// <summary>
        /// Constructor of this object
        /// </summary>
        /// <param name="guid">A guid</param>
        /// <param name="id">An id</param>
        public ObjectItem(Guid guid, int id)
        {
            m_guid = guid;
            m_id   = id;
        }

        /// <summary>
        /// Return the ID of this object
        /// </summary>
        public int ID
        {
            get { return m_id; }
        }

        /// <summary>
        /// Returns the guid of this object
        /// </summary>
        public Guid Guid
        {
            get { return m_guid; }
        }

        #region Object methods

        /// <summary>
        /// This function return a hash code based in the unique id of the object. Since the unique id of every
        /// object is unique in the entire collection, this function is perfectly valid for the Dictionaries
        /// </summary>
        /// <returns>The hash number</returns>
        public override int GetHashCode()
        {
            // Only the Guid, as in Equals, so renumbering through ChangeID keeps the hash.
            return Guid.GetHashCode();
        }

        /// <summary>
        /// This function is overrided as well as the operator== for the obvious reason that we can check equality
        /// between contained elements in the database and the ones that are references in the client side.
        /// </summary>
        /// <param name="obj">An object to be compared with</param>
        /// <returns>Either true or false if they are equal or not</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not an ObjectItem, including null, is unequal.
            if (!(obj is ObjectItem))
                return false;

            // Equality uses only the Guid. Two items with the same Guid and different IDs are
            // equal.
            return Guid.Equals(((ObjectItem)obj).Guid);
        }

        /// <summary>
        /// This function returns a representation of this object
        /// </summary>
        /// <returns>A string representation of this object</returns>
        public override string ToString()
        {
            // Shows the row ID and not the Guid, so two distinct objects can print the same way.
            return m_id.ToString();
        } 

        #endregion
    }
}
