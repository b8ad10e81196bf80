/*
 * Creates IDAL objects: the four-argument overload always returns a connected DAL_XML whatever
 * selectedDAL is, and the one-argument overload picks the kind by number.
 */
using JalnoVio;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
	/// <summary>
	/// Summary description for DAL_Factory_Imp.
	/// </summary>
	public class DAL_Factory_Imp: IDAL_Factory
	{
        public virtual IDAL CreateDAL(int selectedDAL, string connection, string user, string app)
		{
            return new DAL_XML(connection, user, app);

        }

        /// <summary>
        /// 1 gives DAL_XML and 3 gives DAL_LandXML; 2 and any other number give null.
        /// </summary>
        public virtual IDAL CreateDAL(int selectedDAL)
		{

            IDAL pDAL = null;
            if(selectedDAL == 1)
            {
                pDAL = new DAL_XML();
            }
            else if(selectedDAL == 2)
            {
                pDAL = null;
            }
            else if(selectedDAL == 3)
            {
                pDAL = new DAL_LandXML();
			}
			return pDAL;
		}
	}
}
