/*
 * Converts between the program's object model and a LandXML document, covering project info,
 * units, alignments with their geometry, profiles and cross sections, roadways, grade models and
 * ground surfaces. Open checks the file's root element and version with ReadXML, deserializes the
 * file into m_pLandXML with XmlSerializer in DoRead, and then RestoreData walks the top-level
 * items and rebuilds model objects through the base class's Create, Add and Update calls. Save
 * sets feet as the length unit, SaveData builds a fresh tree whose top-level Items array is sized
 * from the model's counts, and Close serializes that tree over the connection file. Restoring
 * units sets the angular and direction factors, and each coordinate geometry block resets the
 * tangent flag. Roadways are restored in a second pass, after the alignments, profiles and cross
 * sections they look up by name.
 */
namespace JalnoVio.DAL_Imp
{
	using System;
	using System.IO;
	using System.Text;
	using System.Threading;
	using System.Xml;
	using System.Xml.Serialization;
    using System.Windows.Forms;
    using System.Globalization;
    using JalnoVio.DAL;
    using Application = JalnoVio.Application;

	public partial class DAL_LandXML : DAL_Base
	{
        /// <summary>
        /// Document tree shared by the read and write paths; it is null until DoRead deserializes a
        /// file or SaveData builds a new one, and Close writes nothing while it is null.
        /// </summary>
        private LandXML m_pLandXML;
        /// <summary>
        /// Factor set from the units element's angularUnit while restoring: 1.0 for decimal degrees
        /// and any other type, 2π/360 (about 0.0174533) for radians.
        /// </summary>
        private double m_angularCF;
        /// <summary>
        /// Set by the same rule and from the same angularUnit value as m_angularCF.
        /// </summary>
        private double m_directionCF;

        /// <summary>
        /// Reset to 0.0 by InitializeData.
        /// </summary>
        private double m_currentTangent;
        /// <summary>
        /// Cleared by InitializeData and again at the start of each coordinate geometry block in
        /// RestoreCoordGeom.
        /// </summary>
        private bool m_tangentSet;
        

		//Public interface for Component_Factory to call.
        public DAL_LandXML(IDAL pDAL, string file)
		{
			// Both arguments must be non-null; otherwise neither the database nor the connection
			// is set here.
			if((pDAL != null) && (file != null))
			{
                // Only a DAL_Base exposes GetDB, so any other IDAL implementation leaves m_pDB
                // unset while the file name is still recorded below.
                DAL_Base pDB = pDAL as DAL_Base;
                if (pDB != null)
                {
				    m_pDB = pDB.GetDB();
                }
				m_connection = file;
			}
        }

		//Called directly, this c-tor assumes you have the location of the
        //XML file and the name of the user.
        public DAL_LandXML(string connection, string user, string app)
            : base(connection, user, app)
		{
			InitializeData();
			// InitializeData clears the connection that the base constructor set.
			Connection(connection, user, app);
        }
		
        //Called directly, this c-tor assumes client will set and connect
        //to the XML file using the supplied methods. Note that client
        //must then call Open after connecting.
        public DAL_LandXML()
		{
			InitializeData();
        }
		
        //Open and read values from XML file.
        //This converts all the XML values to the OM equivalent.
		public override int Open()
		{
            // rtn stays 0 when the file does not exist, so opening a new file counts as success
            // and leaves an emptied database.
            int rtn = 0;

            try
            {
                if (File.Exists(m_connection))
                {
                    // ReadXML returns 1 when it rejects the file type or version; RestoreData runs
                    // only after a read that returned 0.
                    rtn = ReadXML(m_connection);
                    if (rtn == 0)
                    {
                        RestoreData();
                    }
                }
                else
                {
                    // With no file on disk, each list of the database is dropped, the ID counter
                    // restarts and the backup copy is released; nothing happens when m_pDB is
                    // null.
                    if (m_pDB != null)
                    {
                        m_pDB.ProjectInfo = null;
                        m_pDB.BridgeList = null;
                        m_pDB.SuperstructureList = null;
                        m_pDB.GirderList = null;
                        m_pDB.AbutmentList = null;
                        m_pDB.BentList = null;
                        m_pDB.ColumnList = null;
                        m_pDB.XSectionList = null;
                        m_pDB.MaterialList = null;
                        m_pDB.BearingList = null;
                        m_pDB.AlignmentList = null;
                        m_pDB.ProfileList = null;
                        // The ID counter is kept as text, so the number 1.0 is passed through
                        // Convert.ToString rather than stored as a number.
                        m_pDB.ID_Count = Convert.ToString(1.0);
                        m_pBackupDB = null;
                    }
                }
            }
            catch (IOException e)
            {
                // Only IO failures are rewrapped as ApplicationException with the same message;
                // other exceptions leave Open unchanged.
                throw (new ApplicationException(e.Message));
            }
            return rtn;
		}
		
        //Close and dump to file.
        //As long as we have a valid XML DOM object, and
        //and valid connection (file) information, dump the DOM tree.
		public override void Close()
		{
            // cnt counts IO failures in the loop below; the eleventh failure rethrows as
            // ApplicationException instead of retrying.
            int cnt = 0;
            int MAX_RETRY = 10;
            
            while (true)
            {
                try
                {
                    // With no tree or an empty connection string nothing is written, and the loop
                    // exits on its first pass through the break below.
                    if((m_pLandXML != null)
                            && (m_connection.Length > 0))
                    {
                        // The old file is deleted first because FileMode.OpenOrCreate does not
                        // truncate, so a shorter new document would otherwise leave trailing bytes
                        // of the old one.
                        if (File.Exists(m_connection))
                        {
                            File.Delete(m_connection);
                        }
                        
		                XmlSerializer xmlSerializer = new XmlSerializer(typeof(LandXML));
		                FileInfo fInfo = new FileInfo(m_connection);
		                // FileShare.None locks the file while it is written; if another process
		                // holds it, the IOException raised here is caught below and the write is
		                // retried.
		                Stream outStream = fInfo.Open(FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
		                System.Text.Encoding tEncode = System.Text.Encoding.UTF8;
                        XmlTextWriter xmlWriter = new XmlTextWriter(outStream, tEncode);
                        xmlWriter.Formatting = System.Xml.Formatting.Indented;

                        // A serialization error is shown in a message box instead of being thrown,
                        // so the writer is still closed and Close returns normally, leaving
                        // whatever was written before the error.
                        try
                        {
                    	    xmlSerializer.Serialize(xmlWriter, m_pLandXML);
						}
						catch(Exception ex)
						{
							MessageBox.Show(ex.ToString());
						}
                        // Closing the XmlTextWriter also closes the stream opened above, which
                        // releases the lock on the file.
                        xmlWriter.Close();
                    }
                    // Reached after a successful write or when there was nothing to write; only an
                    // IOException keeps the loop going.
                    break; //successful closed!
                }
                catch (IOException e)
                {
                    cnt = cnt + 1;
                    if (cnt > MAX_RETRY)
                    {
                        throw new ApplicationException(e.Message);
                    }
                    else
                    {
                        // Ten retries with 100 ms waits give roughly one second before the last
                        // IOException is rethrown.
                        Thread.Sleep(100);    //wait a tenth of a second
                        continue;
                    }
                }
            }
		}
		
        //Save all data passed in to XML file.
		public override void Save()
		{
			// The length unit is set to foot before the data is gathered, which matches the
			// Imperial foot units that SaveUnits always writes.
			LengthUnitType((int)JalnoVio.EngrUnits.Length.Type.Foot);
			SaveData();
			// Close performs the actual file write; m_pLandXML keeps the new tree afterwards.
			Close();
		}

        /// <summary>
        /// Defers entirely to the base class, which records connection, user and application name.
        /// </summary>
        public override void Connection(string connection, string user, string app)
		{
			base.Connection(connection, user, app);
		}

		/// <summary>
		/// The saved flag is always reported true and SetDBsaved ignores its argument, so this DAL
		/// keeps no dirty state.
		/// </summary>
		public override bool IsDBsaved()
		{
			return true;
		}

		public override void SetDBsaved(bool state)
		{
		}	

		/// <summary>
		/// Drops the document tree, clears the tangent state and sets both conversion factors back
		/// to 1.0 before the base reset runs.
		/// </summary>
		public override void InitializeData()
		{
			m_pLandXML = null;
			m_currentTangent = 0.0;
			m_tangentSet = false;
		    m_angularCF = 1.0;
		    m_directionCF = 1.0;
			base.InitializeData();
		}
		

		//-----------------------------------------------------------

		private void SaveData()
		{
			int i;
			int itemCount;
			int numItems;
			int numAlignments;
			int numRdwyXSects;
			int numModels = 0;
			int numRdwys;
			int numGrounds;

			// A new tree is built on every save, so earlier contents of m_pLandXML are discarded.
			// The top-level layout is: slot 0 units, 1 project, 2 application, 3 alignments when
			// any exist, then roadways, then one slot per grade model, then surfaces.
			m_pLandXML = new LandXML();
			m_pLandXML.version = "1.2";
			// Units, project and application always take slots 0 to 2, even if the project slot
			// stays null.
			numItems = 3; // we'll always save LU, P, A
			numAlignments = NumberOfAlignments();
			numRdwyXSects = NumberOfRdwyCrossSects();
			numGrounds = NumberOfGrounds();
			numModels = 0;
			
			numRdwys = NumberOfRoadways();
			// numModels counts cross sections whose IsModel is true; each one reserves its own
			// top-level slot.
			for (i = 1; i <= numRdwyXSects; i++)
			{
				if (GetRealRdwyCrossSectByPos(i).IsModel())
				{
					numModels++;
				}
			}

			// Example: 2 alignments, 1 roadway, 3 cross sections of which 2 are models and no
			// grounds give numItems 3+1+1 = 5 and an array of 7 slots.
			numItems = numAlignments == 0 ? numItems : numItems + 1;
			if (numRdwys != 0)
			{
				numItems++;
			}
			if (numGrounds != 0)
			{
				numItems++;
			}
			// The array length must equal the number of slots filled below, because each Save
			// method writes to a fixed index.
			m_pLandXML.Items = new object[numModels + numItems];

			if (m_pLandXML != null)
			{
                SaveUnits(0);
                SaveProject(1);
				
				// itemCount is the next free slot; it moves to 4 only when the alignments occupy
				// slot 3.
				itemCount = 3;
                SaveApplication(2);

				if (numAlignments != 0)
                {
					itemCount = 4;
                    SaveAlignments(3);
				}
				
				if (numRdwys != 0)
				{
					// The post-increment writes the roadways at the current slot and then moves
					// past it.
					SaveRoadways(itemCount++);
				}
				
				if (numModels != 0)
                {
					// Grade models fill numModels consecutive slots starting at itemCount, so the
					// surfaces land right after them.
					SaveGradeModels(itemCount, numModels);
					itemCount += numModels;
				}
				
				if (numGrounds != 0)
				{
					SaveSurfaces(itemCount);
				}
			}
		}

		private void SaveUnits(int itemCount)
		{
			// The units written are always imperial foot, square foot, cubic feet and decimal
			// degrees, whatever units the model was read with.
			Units pUnits = new Units();
			
			Imperial pImper = new Imperial();
			
			if (m_pLandXML != null)
			{
				pImper.linearUnit = impLinear.foot;
				pImper.areaUnit = impArea.squareFoot;
				pImper.volumeUnit = impVolume.cubicFeet;
				pImper.angularUnit = angularType.decimaldegrees;

				pUnits.Item = pImper;

				m_pLandXML.Items.SetValue(pUnits, itemCount);
			}
		}

		private void SaveProject(int itemCount)
		{
			IProjectInfo pPInfo;
			
			Project pProject = new Project();
			
			// Only the first project info record is written; when there is none, slot 1 stays null
			// in the saved document.
			if(m_pLandXML != null && NumberOfProjectInfo() > 0)
			{
				pPInfo = GetRealProjectInfoByPos(1);
				if(pPInfo != null)
				{
					pProject.name = pPInfo.ProjName();
					pProject.desc = pPInfo.ProjDescription();
					
					m_pLandXML.Items.SetValue(pProject, itemCount);
				}
			}
		}
		
		
		private void SaveApplication(int itemCount)
		{
			// The Application element carries the application name given at connection time and a
			// single Author child with a fixed createdBy string.
			Application pApplication = new Application();
			pApplication.Items = new object[1];
			
			Author pAuthor = new Author();
		
			if(m_pLandXML != null)
			{
				pApplication.name = m_app;
				
				pAuthor.createdBy = "Bentley Systems, Inc.";
				pApplication.Items.SetValue(pAuthor, 0);
                m_pLandXML.Items.SetValue(pApplication, itemCount);
			}
		}
		
				
		private void SaveAlignments(int itemCount)
		{
			int i;
			int numAlignments;

			Alignments pAlignments = new Alignments();
			
			if(m_pLandXML != null)
			{
				numAlignments = NumberOfAlignments();
				if(numAlignments > 0)
				{							
					// One entry per alignment, at its 1-based position minus one; a position that
					// yields no IAlignment leaves a null entry.
					pAlignments.Alignment = new Alignment[numAlignments];
					
					for(i = 1; i <= numAlignments; i++)
					{
						if(GetRealAlignmentByPos(i) is IAlignment pOMAlignment)
						{
							Alignment pAlignment = new Alignment();
							SaveAlignment(pOMAlignment, pAlignment);
							pAlignments.Alignment.SetValue(pAlignment, i - 1);
						}
					}
					// The alignments element is placed only when at least one alignment exists,
					// which matches the slot SaveData reserved.
					m_pLandXML.Items.SetValue(pAlignments, itemCount);
				}
			}
		}


		private void SaveAlignment(IAlignment pOMAlignment, Alignment pAlignment)
		{
			int i;
			string alignmentName;
			int numIRAlignProfiles;
			int numIRAlignRdwyXSects;
			int numCurves;
			int numItems;
			int numProfiles = 0;
			int numXSects = 0;
			double length = 0.0;
			int numOMNodes;

			IProfile pOMProfile;
			IRdwyCrossSect pIRdwyCrossSect;
		
			// Each alignment gets a name, a start station and a length, then an Items array
			// holding its geometry followed by an optional profile and optional cross sections.
			if(pOMAlignment != null && pAlignment != null)
			{
				alignmentName = pOMAlignment.Name();
				pAlignment.name = alignmentName;
				pAlignment.staStart = pOMAlignment.StaPOB();
				
				numOMNodes = pOMAlignment.NumberOfNodes();
				if(numOMNodes > 0)	
				{			
					// The length runs from the first node's BCalg to the last node's ECalg; for
					// example 100.0 and 850.0 give 750.0. It stays 0.0 when the alignment has no
					// nodes.
					length = pOMAlignment.GetNodeByPos(numOMNodes).ECalg()
		        		   - pOMAlignment.GetNodeByPos(1).BCalg();
		        }  
		        		   
		        pAlignment.length = length;

				// numCurves is the size of Items: the coordinate geometry is always present, plus
				// one slot when profiles match this alignment and one when cross sections do.
				numCurves = 1; // we'll always save coord geom
								
				numIRAlignProfiles = NumberOfProfiles();
				
				if(numIRAlignProfiles > 0)
				{
					for(i = 1; i <= numIRAlignProfiles; i++)
					{
						pOMProfile = GetRealProfileByPos(i);
						if(pOMProfile != null)
						{
							// Profiles belong to this alignment when StringCompare matches their
							// alignment reference name to its name.
							if(StringCompare(pOMProfile.AlignmentRefName(), alignmentName))
							{
								numProfiles++;
							}
						}
					}
				
					// Any number of matching profiles adds exactly one slot, since they all go
					// into a single Profile element.
					numCurves = numProfiles == 0 ? numCurves : 2;
				}
					
				// The same name match is used for cross sections, and all matches likewise share
				// one CrossSects element.
				numIRAlignRdwyXSects = NumberOfRdwyCrossSects();
				
				if(numIRAlignRdwyXSects > 0)
				{
					for(i = 1; i <= numIRAlignRdwyXSects; i++)
					{
						pIRdwyCrossSect = GetRealRdwyCrossSectByPos(i);
						if(pIRdwyCrossSect != null)
						{
							if(StringCompare(pIRdwyCrossSect.AlignmentRefName(), alignmentName))
							{
								numXSects++;
							}
						}
					}
				
					if(numXSects > 0)
					{
						numCurves++;
					}
				}
				
				// Example: with profiles and cross sections Items is [CoordGeom, Profile,
				// CrossSects]; with cross sections only it is [CoordGeom, CrossSects], because
				// numItems then stays 1.
				pAlignment.Items = new object[numCurves];
				
				CoordGeom pCoordGeom = new CoordGeom();
				SaveCoordGeom(pOMAlignment, pCoordGeom);
				pAlignment.Items.SetValue(pCoordGeom, 0);

				numItems = 1; // we'll always save coordGeom

				if(numProfiles > 0)
				{
					Profile pProfile = new Profile();
					// numProfiles is passed so SaveProfile sizes its array to the same count found
					// above.
					SaveProfile(alignmentName, pProfile, numProfiles);
					pAlignment.Items.SetValue(pProfile, 1);
					numItems = 2;
				}
					
				if(numXSects > 0)
				{
					CrossSects pCrossSects = new CrossSects();
					SaveCrossSects(alignmentName, pCrossSects);				
					pAlignment.Items.SetValue(pCrossSects, numItems);
				}
			}
		}	
		
		
		private void SaveCoordGeom(IAlignment pOMAlignment, CoordGeom pCoordGeom)
		{
			int i;
			int numSegments;

			IBCtoECSegment pOMBCtoECSegment;
			
			if (pOMAlignment != null && pCoordGeom != null)
			{	
				// One Items entry per segment in segment order; a shape other than tangent, spiral
				// or arc leaves its entry null.
				numSegments = pOMAlignment.NumberOfSegments();
				if (numSegments > 0)
				{
					pCoordGeom.Items = new object[numSegments];
					for (i = 0; i < numSegments; i++)
					{
						pOMBCtoECSegment = pOMAlignment.GetSegmentByPos(i + 1);
						if (pOMBCtoECSegment != null)
						{
							if (pOMBCtoECSegment.Shape().Equals(BCtoECShapeTypes.Tangent))
							{
                                Line pLine = new Line();
                                pLine.Start = new PointType();
                                pLine.Start.Text = new string[1];
                                // Points are written northing first: Y then X, joined by one space
                                // through TextFrom2Fields. For example X 1000 and Y 2000 give
                                // "2000 1000".
                                double y = pOMBCtoECSegment.Start().Y();
                                double x = pOMBCtoECSegment.Start().X();
                                string str = TextFrom2Fields(y, x);
                                pLine.Start.Text.SetValue(str, 0);
                                pLine.End = new PointType();
                                pLine.End.Text = new string[1];
                                y = pOMBCtoECSegment.End().Y();
                                x = pOMBCtoECSegment.End().X();
                                str = TextFrom2Fields(y, x);
                                pLine.End.Text.SetValue(str, 0);
                                // The Specified flags make XmlSerializer emit the optional length
                                // and dir attributes; without them those values would be left out
                                // of the file.
                                pLine.length = pOMBCtoECSegment.Length();
                                pLine.lengthSpecified = true;
                                pLine.dir = pOMBCtoECSegment.DirStart();
                                pLine.dirSpecified = true;
                                pCoordGeom.Items.SetValue(pLine, i);
							}
							else if (pOMBCtoECSegment.Shape().Equals(BCtoECShapeTypes.Spiral))
							{
								// The local names x and y are swapped in this branch, but the text
								// is still Y then X, as in the tangent branch.
								Spiral pSpiral = new Spiral();
								pSpiral.Start = new PointType();
								pSpiral.Start.Text = new string[1];
								double x = pOMBCtoECSegment.Start().Y();
								double y = pOMBCtoECSegment.Start().X();
								string str = TextFrom2Fields(x, y);
								pSpiral.Start.Text.SetValue(str, 0);
								pSpiral.End = new PointType();
								pSpiral.End.Text = new string[1];
								x = pOMBCtoECSegment.End().Y();
								y = pOMBCtoECSegment.End().X();
								str = TextFrom2Fields(x, y);
								pSpiral.End.Text.SetValue(str, 0);
								pSpiral.PI = new PointType();
								pSpiral.PI.Text = new string[1];
								x = pOMBCtoECSegment.PI().Y();
								y = pOMBCtoECSegment.PI().X();
								str = TextFrom2Fields(x, y);
								pSpiral.PI.Text.SetValue(str, 0);

								// The spiral keeps its start and end radii and is always typed as
								// a clothoid.
								pSpiral.radiusStart = pOMBCtoECSegment.RadStart();
								pSpiral.radiusEnd = pOMBCtoECSegment.RadEnd();

								if (pOMBCtoECSegment.Clockwise())
								{
									pSpiral.rot = clockwise.cw;
								}
								else
								{
									pSpiral.rot = clockwise.ccw;
								}

								pSpiral.spiType = spiralType.clothoid;
								pSpiral.length = pOMBCtoECSegment.Length();
								pCoordGeom.Items.SetValue(pSpiral, i);
							}
							else if (pOMBCtoECSegment.Shape().Equals(BCtoECShapeTypes.Arc))
							{
                                // storage runs parallel to pCurve.Items and tells XmlSerializer
                                // which element name (Start, End, Center, PI) each PointType gets;
                                // both arrays must keep the same length and order.
                                ItemsChoiceType[] storage = new ItemsChoiceType[4];
                                Curve pCurve = new Curve();
								pCurve.Items = new PointType[4];
								
								PointType pSPoint = new PointType();
								double x = pOMBCtoECSegment.Start().Y();
								double y = pOMBCtoECSegment.Start().X();
								string startText = TextFrom2Fields(x, y);
								pSPoint.Text = new string[1];
								pSPoint.Text.SetValue(startText, 0);
								pCurve.Items.SetValue(pSPoint, 0);
								storage.SetValue(ItemsChoiceType.Start, 0);

								PointType pEndPoint = new PointType();
								x = pOMBCtoECSegment.End().Y();
								y = pOMBCtoECSegment.End().X();
								string endText = TextFrom2Fields(x, y);
								pEndPoint.Text = new string[1];
								pEndPoint.Text.SetValue(endText, 0);
								pCurve.Items.SetValue(pEndPoint, 1);
								storage.SetValue(ItemsChoiceType.End, 1);

								PointType pCentPoint = new PointType();
								x = pOMBCtoECSegment.Center().Y();
								y = pOMBCtoECSegment.Center().X();
								string centerText = TextFrom2Fields(x, y);
								pCentPoint.Text = new string[1];
								pCentPoint.Text.SetValue(centerText, 0);
								pCurve.Items.SetValue(pCentPoint, 2);
								storage.SetValue(ItemsChoiceType.Center, 2);

								PointType pPIPoint = new PointType();
								x = pOMBCtoECSegment.PI().Y();
								y = pOMBCtoECSegment.PI().X();
								string piText = TextFrom2Fields(x, y);
								pPIPoint.Text = new string[1];
								pPIPoint.Text.SetValue(piText, 0);
								pCurve.Items.SetValue(pPIPoint, 3);

								storage.SetValue(ItemsChoiceType.PI, 3);

								// The choice array is attached only after all four entries are
								// filled.
								pCurve.ItemsElementName = storage;

								if (pOMBCtoECSegment.Clockwise())
								{
									pCurve.rot = clockwise.cw;
								}
								else
								{
									pCurve.rot = clockwise.ccw;
								}
								// An arc has a single radius, which is taken from RadStart.
								pCurve.radius = pOMBCtoECSegment.RadStart();
								pCurve.radiusSpecified = true;
								pCurve.length = pOMBCtoECSegment.Length();
								pCurve.lengthSpecified = true;
								pCurve.crvType = curveType.arc;
								// Start and end directions are written as stored on the segment.
								pCurve.dirStart = pOMBCtoECSegment.DirStart();
								pCurve.dirStartSpecified = true;
								pCurve.dirEnd = pOMBCtoECSegment.DirEnd();
								pCurve.dirEndSpecified = true;
								pCoordGeom.Items.SetValue(pCurve, i);
							}
						}
					}
				}
			}
		}
		
		
		private void SaveProfile(string alignName, Profile pProfile, int numProfiles)
		{
			// Nothing is written unless the caller counted at least one profile for this
			// alignment.
			if(pProfile != null && numProfiles > 0)
			{
				pProfile.Items = new object[numProfiles];
				
				IProfile pOMProfile;
				int i, j;
				int numProfilesIRAlign;
				
				numProfilesIRAlign = NumberOfProfiles();
				if(numProfilesIRAlign > 0)
				{
					j = 0;

					// The scan repeats the caller's name match, so entries appear in the model's
					// profile order.
					for(i = 1; i <= numProfilesIRAlign; i++)
					{
						pOMProfile = GetRealProfileByPos(i);
						if(pOMProfile != null)
						{
							if(StringCompare(pOMProfile.AlignmentRefName(), alignName))
							{
								ProfAlign pProfAlign = new ProfAlign();
								SaveProfAlign(pOMProfile, pProfAlign);
		
								// The guard keeps j inside the array the caller sized from its own
								// count.
								if(j < numProfiles)
								{
									pProfile.Items.SetValue(pProfAlign, j);
									j++;
								}
							}
						}
					}
				}
			}
		}
		
		
		private void SaveProfAlign(IProfile pOMProfile, ProfAlign pProfAlign)
		{
			if(pOMProfile != null && pProfAlign != null)
			{
				pProfAlign.name = pOMProfile.Name();
				int i;
				int numNodes;
				
				// Each VPI node becomes one child element, chosen from its incoming and outgoing
				// curve lengths.
				IVPINodeList pVPINodeList = pOMProfile.ProfileNodeList();
				
				if(pVPINodeList != null)
				{		
					numNodes = pVPINodeList.NumberOfNodes();
					if (numNodes > 0)
					{
						pProfAlign.Items = new object[numNodes];
						for (i = 0; i < numNodes; i++)
						{
							IVPINode pVPINode = pVPINodeList.GetRealNodeByPos(i + 1);

							if (pVPINode != null)
							{
								// The local named elev holds the station, so the point text is
								// "station elevation".
								double elev = pVPINode.Station();
								double x = pVPINode.Elevation();
								string str = TextFrom2Fields(elev, x);
								double lengthIn = pVPINode.LengthIn();
								double lengthOut = pVPINode.LengthOut();
								
								// Lengths count as zero within 1e-6. Both non-zero gives an
								// unsymmetrical curve. Only lengthIn gives a ParaCurve of that
								// length, so 200/0 gives length 200. A zero lengthIn gives a plain
								// PVI even when lengthOut is 150.
								if (!Zeroish(lengthIn) && !Zeroish(lengthOut))
								{
									UnsymParaCurve pUnsym = new UnsymParaCurve();
									pUnsym.lengthIn = lengthIn;
									pUnsym.lengthOut = lengthOut;
									pUnsym.Text = new string[1];
									pUnsym.Text.SetValue(str, 0);
						
									pProfAlign.Items.SetValue(pUnsym, i);
										
								}
								else if (!Zeroish(lengthIn))
								{
									//ParaCurve is symetrical about VPI							
									ParaCurve pParaCurve = new ParaCurve();
									pParaCurve.length = lengthIn;
									pParaCurve.Text = new string[1];
									pParaCurve.Text.SetValue(str, 0);
									
									pProfAlign.Items.SetValue(pParaCurve, i);
								}
								else
								{
									// A PVI stores only the station and elevation text.
									PVI pPVI = new PVI();
									pPVI.Text = new string[1];
									pPVI.Text.SetValue(str, 0);
									pProfAlign.Items.SetValue(pPVI, i);
								}
							}
						}
					}
				}
			}
		}


		private void SaveCrossSects(string alignName, CrossSects pCrossSects)
		{
			if (pCrossSects != null)
			{
				int i, j;
				int numIRRdwyCrossSects;
				IRdwyCrossSect pIRdwyCrossSect;
				int numIRRdwyXSections;
				IRdwyXSectionList pIRRdwyXSectionList;
				
				// Only non-model cross sections that reference this alignment are written here;
				// model cross sections are written as grade models instead.
				numIRRdwyCrossSects = NumberOfRdwyCrossSects();
				if(numIRRdwyCrossSects > 0)
				{
					for(i = 1; i <= numIRRdwyCrossSects; i++)
					{
						pIRdwyCrossSect = GetRealRdwyCrossSectByPos(i);
						if(pIRdwyCrossSect != null)
						{
							// Each match replaces the name and the CrossSect array, so with
							// several matches the last one in model order is what ends up saved.
							if(StringCompare(pIRdwyCrossSect.AlignmentRefName(), alignName))
							{
								pIRRdwyXSectionList = pIRdwyCrossSect.RdwyXSectionList();
								if(pIRRdwyXSectionList != null)
								{
									if(!pIRdwyCrossSect.IsModel())
									{
										pCrossSects.name = pIRdwyCrossSect.Name();
										numIRRdwyXSections = pIRRdwyXSectionList.NumberOfSects();
										pCrossSects.CrossSect = new CrossSect[numIRRdwyXSections];
										// k counts only sections actually written, so null
										// sections leave null entries at the end of the array
										// rather than gaps.
										int k = 0;

										for(j = 0; j < numIRRdwyXSections; j++)
										{
											IRdwyXSection pIRdwyXSection = pIRRdwyXSectionList.GetRealSectByPos(j+1);
											if(pIRdwyXSection != null)
											{
												CrossSect pCrossSect = new CrossSect();
												SaveCrossSect(pIRdwyXSection, pCrossSect);

												pCrossSects.CrossSect.SetValue(pCrossSect, k);
												k++;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}


		private void SaveCrossSect(IRdwyXSection pOMRdwyXSection, CrossSect pCrossSect)
		{
			// The section's begin station becomes the CrossSect station.
			pCrossSect.sta = pOMRdwyXSection.BegSta();

			// The PG node numbers the nodes between planes: with numPlanes planes there are
			// numPlanes+1 nodes, and node n sits between plane n-1 and plane n.
			int ngNode = pOMRdwyXSection.PGNode();
			int numPlanes;
			double x, distance, slope;
			
			IRdwyPlaneList pOMRdwyPlaneList = pOMRdwyXSection.RdwyPlaneList();

			if (pOMRdwyPlaneList != null)
			{
				numPlanes = pOMRdwyPlaneList.NumberOfPlanes();

				// A node strictly inside the section splits it into a left and a right surface;
				// node 1 or the last node puts every plane on one side.
				if ((ngNode != 1) && (ngNode != (numPlanes + 1))) //there's a grade control
				{
					pCrossSect.Items = new object[2];

					DesignCrossSectSurf pDCross2 = new DesignCrossSectSurf();
					pDCross2.side = sideofRoadType.left;
					pDCross2.sideSpecified = true;
					
					int j = 0;

					// The offset-elevation point for the PG node is written only when PGElev is
					// not within 1e-6 of zero; otherwise each array is one entry shorter.
					if (!Zeroish(pOMRdwyXSection.PGElev()))
					{
						// Example with 4 planes and PG node 3: the left array holds 3 entries, the
						// PG point then planes 2 and 1; the right array holds 4-3+2 = 3, the PG
						// point then planes 3 and 4.
						pDCross2.CrossSectPnt = new CrossSectPnt[ngNode];
						//First point, if valid
						CrossSectPnt pCrossSectPnt = new CrossSectPnt();
						pCrossSectPnt.dataFormat = dataFormatType.OffsetElevation;
                        x = pOMRdwyXSection.PGOff();
                        double y = pOMRdwyXSection.PGElev();
                        string str = TextFrom2Fields(x, y);
                        pCrossSectPnt.Text = new string[1];
						pCrossSectPnt.Text.SetValue(str, 0);
						pDCross2.CrossSectPnt.SetValue(pCrossSectPnt, 0);
						j++;
					}
					else
					{
						pDCross2.CrossSectPnt = new CrossSectPnt[ngNode-1];
					}
					//Middle points (if any).
					for (int i = (ngNode - 1); i >= 1; i--)
					{
						IRdwyPlane pPlane = pOMRdwyPlaneList.GetRealPlaneByPos(i);
						if (pPlane != null)
						{
							CrossSectPnt pCrossSectPnt = new CrossSectPnt();
							// Each plane is written as a "slope distance" pair, walking outward
							// from the PG node.
							pCrossSectPnt.dataFormat = dataFormatType.SlopeDistance;
							slope = pPlane.Slope();
							distance = pPlane.Distance();
                            string str = TextFrom2Fields(slope, distance);
                            pCrossSectPnt.Text = new string[1];
							pCrossSectPnt.Text.SetValue(str, 0);
							pDCross2.CrossSectPnt.SetValue(pCrossSectPnt, j);
							j++;
						}
					}
                    pCrossSect.Items.SetValue(pDCross2, 0);

					
					// The right surface goes into Items slot 1, after the left surface in slot 0.
					DesignCrossSectSurf pDCross3 = new DesignCrossSectSurf();
					pDCross3.side = sideofRoadType.right;
					pDCross3.sideSpecified = true;
					
					int k = 0;

					if (!Zeroish(pOMRdwyXSection.PGElev()))
					{
						pDCross3.CrossSectPnt = new CrossSectPnt[numPlanes-ngNode+2];
						
						//First point, if valid
						CrossSectPnt pCrossSectPnt = new CrossSectPnt();
						pCrossSectPnt.dataFormat = dataFormatType.OffsetElevation;
                        x = pOMRdwyXSection.PGOff();
                        double y = pOMRdwyXSection.PGElev();
                        string str = TextFrom2Fields(x, y);
                        pCrossSectPnt.Text = new string[1];
						pCrossSectPnt.Text.SetValue(str, 0);
						pDCross3.CrossSectPnt.SetValue(pCrossSectPnt, 0);
						k++;
					}
					else
					{
						pDCross3.CrossSectPnt = new CrossSectPnt[numPlanes-ngNode+1];
					}
					// The right side walks planes upward from the PG node to the last plane.
					for (int i = ngNode; i <= numPlanes; i++)
					{
						IRdwyPlane pPlane = pOMRdwyPlaneList.GetRealPlaneByPos(i);
						if (pPlane != null)
						{
							CrossSectPnt pCrossSectPnt = new CrossSectPnt();
							pCrossSectPnt.dataFormat = dataFormatType.SlopeDistance;
							slope = pPlane.Slope();
							distance = pPlane.Distance();
                            string str = TextFrom2Fields(slope, distance);
                            pCrossSectPnt.Text = new string[1];
							pCrossSectPnt.Text.SetValue(str, 0);
							pDCross3.CrossSectPnt.SetValue(pCrossSectPnt, k);
							k++;
						}
					}
                    pCrossSect.Items.SetValue(pDCross3, 1);

				}
				else //There's no grade control
				{
					// With no interior split there is only one surface, in Items slot 0.
					pCrossSect.Items = new object[1];
					// PG node 1 means every plane lies after the node, so all planes are written
					// as the right side in ascending order.
					if (ngNode == 1) //ngNode is on the left
					{
						DesignCrossSectSurf pDCrossSurf = new DesignCrossSectSurf();
					
						pDCrossSurf.side = sideofRoadType.right;
						pDCrossSurf.sideSpecified = true;

						int j = 0;

						// Same PG point rule as above, so the array holds numPlanes+1 entries with
						// it or numPlanes without it.
						if (!Zeroish(pOMRdwyXSection.PGElev()))
						{
							pDCrossSurf.CrossSectPnt = new CrossSectPnt[numPlanes+1];
							//First point, if valid
							CrossSectPnt pCrossSectPnt = new CrossSectPnt();
							pCrossSectPnt.dataFormat = dataFormatType.OffsetElevation;
                            x = pOMRdwyXSection.PGOff();
                            double y = pOMRdwyXSection.PGElev();
                            string str = TextFrom2Fields(x, y);
                            pCrossSectPnt.Text = new string[1];
							pCrossSectPnt.Text.SetValue(str, 0);
							pDCrossSurf.CrossSectPnt.SetValue(pCrossSectPnt, 0);
							j++;
						}
						else
						{
                    		pDCrossSurf.CrossSectPnt = new CrossSectPnt[numPlanes];
						}
						for (int i = 1; i <= numPlanes; i++)
						{
							IRdwyPlane pPlane = pOMRdwyPlaneList.GetRealPlaneByPos(i);
							if (pPlane != null)
							{
								CrossSectPnt pCrossSectPnt = new CrossSectPnt();
								pCrossSectPnt.dataFormat = dataFormatType.SlopeDistance;
								slope = pPlane.Slope();
								distance = pPlane.Distance();
								string str = TextFrom2Fields(slope, distance);
								pCrossSectPnt.Text = new string[1];
								pCrossSectPnt.Text.SetValue(str, 0);
								pDCrossSurf.CrossSectPnt.SetValue(pCrossSectPnt, j);
								j++;
							}
						}
						pCrossSect.Items.SetValue(pDCrossSurf, 0);
					}
					else //ngNode is on the right
					{
						// Otherwise the node is the last one and all planes lie before it, so they
						// are written as the left side.
						DesignCrossSectSurf pDCrossSurf = new DesignCrossSectSurf();
				
						pDCrossSurf.side = sideofRoadType.left;
						pDCrossSurf.sideSpecified = true;
						
						int j = 0;

						if (!Zeroish(pOMRdwyXSection.PGElev()))
						{
							pDCrossSurf.CrossSectPnt = new CrossSectPnt[numPlanes+1];
							//First point, if valid
							CrossSectPnt pCrossSectPnt = new CrossSectPnt();
							pCrossSectPnt.dataFormat = dataFormatType.OffsetElevation;
                            x = pOMRdwyXSection.PGOff();
                            double y = pOMRdwyXSection.PGElev();
                            string str = TextFrom2Fields(x, y);
                            pCrossSectPnt.Text = new string[1];
							
							pCrossSectPnt.Text.SetValue(str, 0);
							pDCrossSurf.CrossSectPnt.SetValue(pCrossSectPnt, 0);
							j++;
						}
						else
						{
                    		pDCrossSurf.CrossSectPnt = new CrossSectPnt[numPlanes];
						}
						// Descending order keeps the points running outward from the PG node, as
						// on the left side above.
						for (int i = numPlanes; i >= 1; i--)
						{
							IRdwyPlane pPlane = pOMRdwyPlaneList.GetRealPlaneByPos(i);
							if (pPlane != null)
							{
								CrossSectPnt pCrossSectPnt = new CrossSectPnt();
								pCrossSectPnt.dataFormat = dataFormatType.SlopeDistance;
								slope = pPlane.Slope();
								distance = pPlane.Distance();
                                string str = TextFrom2Fields(slope, distance);
                                pCrossSectPnt.Text = new string[1];
								pCrossSectPnt.Text.SetValue(str, 0);
								pDCrossSurf.CrossSectPnt.SetValue(pCrossSectPnt, j);
								j++;
							}
						}
						pCrossSect.Items.SetValue(pDCrossSurf, 0);
					}
				}
			}
		}


		private void SaveRoadways(int itemCount)
		{
			int i;
			int numRoadways;
			
			Roadways pRoadways = new Roadways();
			
			if(m_pLandXML != null)
			{
				numRoadways = NumberOfRoadways();
				if(numRoadways > 0)
				{
					// One entry per roadway at its position minus one; a position that yields no
					// IRoadway leaves a null entry.
					pRoadways.Items = new Roadway[numRoadways];
					for(i = 1; i <= numRoadways; i++)
					{
						if(GetRealRoadwayByPos(i) is IRoadway pOMRoadway)
						{
							Roadway pRoadway = new Roadway();
							
							SaveRoadway(pOMRoadway, pRoadway);
							pRoadways.Items.SetValue(pRoadway, i - 1);
						}
					}
					m_pLandXML.Items.SetValue(pRoadways, itemCount);
				}
			}
		}


		private void SaveRoadway(IRoadway pOMRoadway, Roadway pRoadway)
		{
			IAlignment pOMAlignment;
			IRdwyCrossSect pRdwyCrossSect;
			
			if(pOMRoadway != null && pRoadway != null)
			{
				// Start and end stations come from the roadway's station objects and are flagged
				// Specified so both attributes are written.
				string name = pOMRoadway.Name();
				pRoadway.name = name;
				IStation start = pOMRoadway.BegStation();
				IStation end = pOMRoadway.EndStation();
				pRoadway.staStart = start.Station();
				pRoadway.staStartSpecified = true;
				pRoadway.staEnd = end.Station();
				pRoadway.staEndSpecified = true;
				
				pOMAlignment = pOMRoadway.RealAlignment();
				pRdwyCrossSect = pOMRoadway.RealRdwyCrossSect();
				
				// References are written only when the roadway has both an alignment and a cross
				// section, and that cross section refers to this same alignment.
				if(pOMAlignment != null && pRdwyCrossSect != null)
				{
					if (StringCompare(pRdwyCrossSect.AlignmentRefName(), pOMAlignment.Name()))
					{
						pRoadway.alignmentRefs = new string[1];
						pRoadway.alignmentRefs.SetValue(pOMAlignment.Name(), 0);
						
						pRoadway.gradeModelRefs = new string[1];
						// The grade model reference names the cross section only when it is a
						// model; otherwise it holds an empty string, which RestoreRoadway reads as
						// no explicit reference.
						if (pRdwyCrossSect.IsModel())
						{
							pRoadway.gradeModelRefs.SetValue(pRdwyCrossSect.Name(), 0);
						}
						else
						{
							pRoadway.gradeModelRefs.SetValue(string.Empty, 0);
						}
					}
				}
			}
		}
		

		private void SaveGradeModels(int itemCount, int numGradeModels)
		{
			int i;
			int numRdwyCSects;
			
			if (m_pLandXML != null)
			{
				// Cross sections are picked by position: each non-null one at positions 1 to
				// numGradeModels is written as a grade model, whatever its IsModel flag.
				numRdwyCSects = NumberOfRdwyCrossSects();
				if (numRdwyCSects > 0)
				{       
					for (i = 1; i <= numRdwyCSects; i++)
					{
						IRdwyCrossSect pOMRdwyCrossSect = GetRealRdwyCrossSectByPos(i);
						if (pOMRdwyCrossSect != null)
						{
							if (i <= numGradeModels)
							{
								GradeModel pGradeModel = new GradeModel();
								SaveGradeModel(pOMRdwyCrossSect, pGradeModel);
								m_pLandXML.Items.SetValue(pGradeModel, itemCount);
								// Each grade model takes the next top-level slot, matching the
								// consecutive slots SaveData reserved.
								itemCount++;
							}
						}
					}
				}
			}
		}
		
		
		private void SaveGradeModel(IRdwyCrossSect pOMRdwyCrossSect, GradeModel pGradeModel)
		{
			int i, j, k;
			int numRdwyXSects;
			
			int maxRight = 0;
			int maxLeft = 0;
			double x;
			Zone zoneL;
			Zone zoneR;
			Zones zonesL = null;
			Zones zonesR = null;

			int indexLSect;
			int indexRSect;
			
			// Builds one GradeSurface with a Zones group per side; each Zone follows one plane,
			// counted outward from the PG node, across every section in the list.
			if (pOMRdwyCrossSect != null && pGradeModel != null)
			{
				string name = pOMRdwyCrossSect.Name();
				pGradeModel.name = name;
				
				string alignName = pOMRdwyCrossSect.AlignmentRefName();			
				// The model always holds a single GradeSurface.
				pGradeModel.Items = new GradeSurface[1];
				
				GradeSurface pGradeSurface = new GradeSurface();

				IRdwyXSectionList pSectList = pOMRdwyCrossSect.RdwyXSectionList();
				if(pSectList != null)
				{
					numRdwyXSects = pSectList.NumberOfSects();
					for (j = 1; j <= numRdwyXSects; j++)
					{
						IRdwyXSection pSect = pSectList.GetRealSectByPos(j);
						if (pSect != null)
						{
							IRdwyPlaneList pPlaneList = pSect.RdwyPlaneList();
							int pgNode = pSect.PGNode();

							if (pPlaneList != null)
							{                       
								// maxRight is the largest pgNode-1 (planes before the PG node) and
								// feeds the left-side zones; maxLeft is the largest
								// numPlanes-pgNode and feeds the right side. Example: sections
								// with (4 planes, node 3) and (5 planes, node 2) give maxRight 2
								// and maxLeft 3.
								if (maxRight < (pgNode - 1))
								{
                        			maxRight = pgNode - 1;
                        		}

                        		if (maxLeft < (pPlaneList.NumberOfPlanes() - pgNode))
                        		{
                               		maxLeft = pPlaneList.NumberOfPlanes() - pgNode;
                        		}
							}
						}
					}
					int numZones = 0;
					// A side gets a Zones group only when some section has planes on it.
					if (maxRight > 0)
					{
						numZones++;
						zonesL = new Zones();
						zonesL.Items = new Zone[maxRight];
						zonesL.side = sideofRoadType.left;

						for (i = 1; i <= maxRight; i++)
						{
							zoneL = new Zone();
							zoneL.category = zoneCategoryType.roadsurface;
						    // Priority and name are the plane's rank from the PG node, 1 being the
						    // plane nearest to it.
						    zoneL.priority = i;
						    zoneL.name = Convert.ToString(i);
						    // numRdwyXSects squared slots are allocated, while each section after
						    // the first adds at most two entries; unused slots stay null.
						    int numPart = numRdwyXSects*numRdwyXSects;
						    zoneL.Items = new object[numPart];
							indexLSect = 0;
						    bool first = true;

							for (k = 1; k <= numRdwyXSects; k++)
							{
								IRdwyXSection pSect = pSectList.GetRealSectByPos(k);
								if (pSect != null)
								{
									IRdwyPlaneList pPlaneList= pSect.RdwyPlaneList();
									int pgNode = pSect.PGNode();
									if (pPlaneList != null && i < pgNode)
									{
										// Plane pgNode - i is the i-th plane before the PG node;
										// for example, with node 4, i = 1 reads plane 3 and i = 2
										// reads plane 2.
										IRdwyPlane pPlane = pPlaneList.GetRealPlaneByPos(pgNode - i);
										if (pPlane != null)
										{
											// The first section that has this plane supplies the
											// zone's start station, width and slope; later
											// sections add transitions instead.
											if (first)
											{
												zoneL.staStart = pSect.BegSta();
												zoneL.startWidth = pPlane.Distance();
												// Left-side slopes are written with their sign
												// flipped, while the right side below keeps the
												// plane's own sign.
												zoneL.startVertValue = -pPlane.Slope();
												zoneL.startVertType = zoneVertType.slope;
												first = false;
											}
											else
											{
												ZoneSlope pZoneSlope = new ZoneSlope() ;
												ZoneWidth pZoneWidth = new ZoneWidth() ;
												//get range of Sta Start --> Sta End between two Xsects
												//only if both XSects have an existing corresponding plane
												if (k < numRdwyXSects)
												{
													IRdwyXSection pSectNext = pSectList.GetRealSectByPos(k+1);
													if (pSectNext != null)
													{
														IRdwyPlaneList pPlaneListNext = pSectNext.RdwyPlaneList();
														int pgNodeNext = pSectNext.PGNode();
														if (pPlaneListNext != null && i < pgNodeNext)
														{
															IRdwyPlane pNextPlane = pPlaneListNext.GetRealPlaneByPos(pgNodeNext - i);
															//For the pZoneSlope
															pZoneSlope.staStart = pSect.BegSta();
															pZoneSlope.startVertValue = -pPlane.Slope();
															pZoneSlope.startVertValueSpecified = true;
															pZoneSlope.startVertType = zoneVertType.slope;
															pZoneSlope.startVertTypeSpecified = true;
															pZoneSlope.staEnd = pSectNext.BegSta();
															if (pNextPlane != null)
															{
																pZoneSlope.endVertValue = -pNextPlane.Slope();
															}
															else
															{
																// When the next section yields no plane at that
																// position, the end slope repeats the start slope.
																pZoneSlope.endVertValue = pZoneSlope.startVertValue;
															}
                                                            pZoneSlope.endVertType = zoneVertType.slope;
															//For the pZoneWidth
															pZoneWidth.staStart = pSect.BegSta();
															pZoneWidth.startWidth = pPlane.Distance();
															pZoneWidth.staEnd = pSectNext.BegSta();
															pZoneWidth.endWidth = pNextPlane.Distance();

															// Slope and width entries are stored in pairs, slope
															// first, and the index advances by two.
															zoneL.Items.SetValue(pZoneSlope, indexLSect);
															zoneL.Items.SetValue(pZoneWidth, indexLSect + 1);
															indexLSect += 2;
														}
													}
												}
											}
										}
									}
								}
							}
							// Zones are stored by rank, so index i-1 holds the plane i steps from
							// the PG node.
							zonesL.Items.SetValue(zoneL, i - 1);
						} //end of for each planeNumber.
					} //for i = 1 to numberplanesleft

					//Building the right side's Zones information

					if (maxLeft > 0)
					{
						numZones++;
						zonesR = new Zones();
						zonesR.Items = new Zone[maxLeft];
						zonesR.side = sideofRoadType.right;

						// x is a double loop counter and is cast to int wherever it serves as a
						// rank or index.
						for (x = 1; x <= maxLeft; x++)
						{
							zoneR = new Zone();
							zoneR.category = zoneCategoryType.roadsurface;
							zoneR.priority = (int)x;
							zoneR.name = Convert.ToString((int)x);
							int numPart = numRdwyXSects*numRdwyXSects;
							zoneR.Items = new object[numPart];
							indexRSect = 0;
							bool first = true;
							
							for (k = 1; k <= numRdwyXSects; k++)
							{
								IRdwyXSection pSect = pSectList.GetRealSectByPos(k);
								if (pSect != null)
								{
									IRdwyPlaneList pPlaneList = pSect.RdwyPlaneList();
									int numPlanes = pPlaneList.NumberOfPlanes();
									int pgNode = pSect.PGNode();
									// Right-side rank x reads plane pgNode + x - 1: with node 2
									// and 5 planes, x = 1 reads plane 2 and x = 2 reads plane 3,
									// and the test pgNode + x < numPlanes ends the run at x = 3.
									if (pPlaneList != null && pgNode + x < numPlanes)
									{
										IRdwyPlane pPlane = pPlaneList.GetRealPlaneByPos((int)(x - 1 + pgNode));
										if (pPlane != null)
										{
											if (first)
											{
												zoneR.staStart = pSect.BegSta();
												zoneR.startWidth = pPlane.Distance();
												zoneR.startVertValue = pPlane.Slope();
												zoneR.startVertType = zoneVertType.slope;
												first = false;
											}
											else
											{
												ZoneSlope pZoneSlope = new ZoneSlope() ;
												ZoneWidth pZoneWidth = new ZoneWidth() ;
												//get range of Sta Start --> Sta End between two Xsects
												//only if both XSects have an existing corresponding plane
												if (k < numRdwyXSects)
												{
													IRdwyXSection pSectNext = pSectList.GetRealSectByPos(k+1);
													if (pSectNext != null)
													{
														IRdwyPlaneList pPlaneListNext = pSectNext.RdwyPlaneList();
														int numPlanesNext = pPlaneListNext.NumberOfPlanes();
														int pgNodeNext = pSectNext.PGNode();
														// The next section is tested by the same rank rule,
														// using its own PG node and plane count.
														if (pPlaneListNext != null && pgNodeNext + x < numPlanesNext)
														{
															IRdwyPlane pNextPlane = pPlaneListNext.GetRealPlaneByPos((int)((x - 1) + pgNodeNext));
															//For the pZoneSlope

															pZoneSlope.staStart = pSect.BegSta();
															pZoneSlope.startVertValue = pPlane.Slope();
															pZoneSlope.startVertValueSpecified = true;
															pZoneSlope.startVertType = zoneVertType.slope;
															pZoneSlope.startVertTypeSpecified = true;
															pZoneSlope.staEnd = pSectNext.BegSta();
															if (pNextPlane != null)
															{
																pZoneSlope.endVertValue = pNextPlane.Slope();
															}
															else
															{
																pZoneSlope.endVertValue = pZoneSlope.startVertValue;
															}
                                                            pZoneSlope.endVertType = zoneVertType.slope;
															//For the pZoneWidth
															pZoneWidth.staStart = pSect.BegSta();
															pZoneWidth.startWidth = pPlane.Distance();
															pZoneWidth.staEnd = pSectNext.BegSta();
															pZoneWidth.endWidth = pNextPlane.Distance();
															zoneR.Items.SetValue(pZoneSlope, indexRSect);
															zoneR.Items.SetValue(pZoneWidth, indexRSect + 1);
															indexRSect = indexRSect + 2;
														}
													}
												}
											}
										}
									}
								}
							}
                    		// The right zone goes to the slot for its rank, mirroring the left
                    		// side.
                    		zonesR.Items.SetValue(zoneR, (int)(x - 1));
						} //for x = 1 to (int)numberplanesright
					} //if(numberplanesright > 0)

					// One Zones group per side that produced zones; when both exist the left group
					// comes first.
					pGradeSurface.Items = new Zones[numZones];

					if (zonesL != null)
                	{
                   		pGradeSurface.Items.SetValue(zonesL, 0);
                   		if (zonesR != null)
                   		{
							pGradeSurface.Items.SetValue(zonesR, 1);
                   		}
                	}
               		else
               		{
                   		pGradeSurface.Items.SetValue(zonesR, 0);
               		}
				}
				// The surface is attached even when the section list is null, in which case it
				// carries no zones.
				pGradeModel.Items[0] = pGradeSurface;
			}
		}

        
        private void SaveSurfaces(int itemCount)
        {
            int i;
            int numGrounds;

            Surfaces pSurfaces = new Surfaces();

            if (m_pLandXML != null)
            {
                // One Surface per ground at its position minus one; a position that yields no
                // IGround leaves a null entry.
                numGrounds = NumberOfGrounds();
                if (numGrounds > 0)
                {
                    pSurfaces.Surface = new Surface[numGrounds];

                    for (i = 1; i <= numGrounds; i++)
                    {
                        if (GetRealGroundByPos(i) is IGround pOMGround)
                        {
                            Surface pSurface = new Surface();

                            SaveSurface(pOMGround, pSurface);
                            pSurfaces.Surface.SetValue(pSurface, i - 1);
                        }
                    }
                    // Surfaces take the last slot that SaveData reserved.
                    m_pLandXML.Items.SetValue(pSurfaces, itemCount);
                }
            }
        }
        #region restore functions

        /// <summary>
        /// Returns 0 when the file was read, and 1 when the user declines or the file type or
        /// version is rejected.
        /// </summary>
        private int ReadXML(string fileName)
        {
            XmlTextReader xmlReader;
            double version;
            string documentVersion;
            int rtnVal = 0;

            try
            {
                xmlReader = new XmlTextReader(fileName);
                // With no resolver set, no external DTDs or entities are fetched while scanning.
                xmlReader.XmlResolver = null;
                
                documentVersion = "";
                version = 0;
				// Set when the first recognised element is the one that marks a different database
				// format.
				bool isLeapDB = false;
                // Only the first LandXML, Project or MelleVik element decides the file type;
                // the rest of the file is not scanned here.
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        // The LandXML root supplies the version attribute; reaching a Project
                        // element first stops the scan with no version.
                        if (xmlReader.Name.Equals("LandXML"))
                        {
                            documentVersion = xmlReader.GetAttribute("version");
                            break;
						}
						else if (xmlReader.Name.Equals("Project"))
						{
							break;
                        }
                        else if (xmlReader.Name.Equals("MelleVik"))
                        {
                            isLeapDB = true;
                            break;
                        }
                    }
                }
                // The scanning reader is closed before DoRead opens the file again for
                // deserialization.
                xmlReader.Close();

				// That format is refused with an information message and no read.
				if (isLeapDB == true)
				{
                    MessageBox.Show("LEAP database file detected! This is not the expected XML type.","LandXML", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return 1;
				}
				else if (documentVersion.Length > 0)
                {
                    // The version is parsed with the invariant culture, so "1.1" means 1.1 in any
                    // locale.
                    version = Convert.ToDouble(documentVersion, CultureInfo.InvariantCulture);
                    // Known versions are read at once; 1.0 and 1.1 pass true as the second
                    // argument and 1.2 passes false.
                    if ((version == 1.0) || (version == 1.1) || (version == 1.2))
                    {
                        DoRead(fileName, version < 1.2);
                    }
                    else
                    {
                        // An unknown version is read only if the user answers Yes; No returns 1 so
                        // Open skips RestoreData.
                        DialogResult result = MessageBox.Show("Unknown LandXML file version.\rMost current version will be used.\rDo you want to continue?", "LandXML", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

						if (result == DialogResult.Yes)
						{
                            DoRead(fileName, false);
                        }
                        else
                        {
                            rtnVal = 1;
                        }
                    }
                }
                else
                {
                    // No version found, for instance when a Project element came first, is
                    // reported and returns 1.
                    DialogResult result = MessageBox.Show("Unable to determine database version.","LandXML");
                    rtnVal = 1;
                }
            }
            catch (IOException e)
            {
                throw (new ApplicationException(e.Message));
            }
            return rtnVal;
        }


        private void DoRead(string fileName, bool ignoreNamespace)
        {
            XmlTextReader	xmlReader;
            int				cnt = 0;
            const int		MAX_RETRY = 10;
		    FileStream		inFileStream;
		    XmlSerializer	xmlSerializer;

            while (true)
            {
                try
                {
                    // Up to ten IO failures are retried 1 ms apart; the eleventh is rethrown as
                    // ApplicationException.
                    xmlSerializer = new XmlSerializer(typeof(LandXML));
                    inFileStream = File.OpenRead(m_connection);
                    xmlReader = new XmlTextReader(inFileStream);
                    xmlReader.XmlResolver = null;
                    // Normalization is off so text is kept as written, and namespace processing is
                    // off so elements match by their plain names whatever namespace the file
                    // declares.
                    xmlReader.Normalization = false;
                    xmlReader.Namespaces = false; 

					try
					{
				        // A deserialization error is shown in a message box and leaves m_pLandXML
				        // unchanged, which is null after InitializeData, so RestoreData then does
				        // nothing.
				        m_pLandXML = (LandXML)xmlSerializer.Deserialize(xmlReader);
					}
					catch(Exception ex)
					{
						MessageBox.Show(ex.ToString());
					}
					
					// Closing the stream releases the file before Open goes on to restore the
					// data.
					inFileStream.Close();
                    break;
                }
                catch (IOException e)
                {
                    cnt = cnt + 1;
                    if (cnt > MAX_RETRY)
                    {
                        throw (new ApplicationException(e.Message));
                    }
                    else
                    {
                        Thread.Sleep(1);    //sleep for a minsec
                        continue;
                    }
                }
            }
        }
		

        private void RestoreData()
        {
            object curItem;

            int i;
            int maxKount;

            LandXML pLandXML = m_pLandXML; 
            
            if (pLandXML != null)
            {
                // The top-level items are walked in file order, and each is matched against
                // several element types by its runtime type.
                maxKount = pLandXML.Items.Length;

                // First pass: project, units, application, alignments, grade models and surfaces,
                // so that everything a roadway looks up already exists.
                for (i = 1; i <= maxKount; i++)
                {
                    curItem = m_pLandXML.Items.GetValue(i - 1);

                    if (curItem != null)
                    {
                        if (curItem is Project pProject)
                        {
                            RestoreProject(pProject);
                        }

						if (curItem is Units pUnits)
						{
							RestoreUnits(pUnits);
						}
						
						if (curItem is Application pApplication)
                        {
                            RestoreApplication(pApplication);
                        }
						
						if (curItem is Alignments pAlignments)
                        {
                            RestoreAlignments(pAlignments);
                        }
						
						if (curItem is GradeModel pGradeModel)
						{
                            RestoreGradeModel(pGradeModel);
						}
						
						if (curItem is Surfaces pSurfaces)
                        {
                            RestoreSurfaces(pSurfaces);
                        }
                    }
                }

                // Second pass: roadways, which look up alignments, profiles and cross sections by
                // name or position.
                for (i = 1; i <= maxKount; i++)
                {
                    curItem = m_pLandXML.Items.GetValue(i - 1);
                   
                    if (curItem != null)
                    {
                        if (curItem is Roadways pRoadways)
                        {
                            RestoreRoadways(pRoadways);
                        }
                    }
                }
            }
        }


        private void RestoreUnits(Units pUnits)
        {
            IProjectInfo pPInfo = null;
            UnitTypes result = UnitTypes.US;

            if (pUnits != null && pUnits.Item != null)
			{
                // Units are kept on the first project info record, which is created if none exists
                // yet.
                if (NumberOfProjectInfo() == 0)
				{
                    pPInfo = CreateProjectInfo();
				}
				else
				{
                    pPInfo = GetRealProjectInfoByPos(1);
				}
				
				// Item holds either a Metric or an Imperial element; it sets the length unit and
				// the angle factors and chooses SI or US.
				if (pUnits.Item is Metric pMetric)
                {
                    RestoreMetric(pMetric);
                    result = UnitTypes.SI;
				}
				
				//return the most recent data retrieved
				if (pUnits.Item is Imperial pImperial)
                {
                    RestoreImperial(pImperial);
                    result = UnitTypes.US;
				}

				// A record that was newly created is added; an existing one is updated in place.
				if(pPInfo != null)
				{
					pPInfo.Units(result);
					if (NumberOfProjectInfo() == 0)
					{
						Add(pPInfo);
					}
					else
					{
						Update(pPInfo);
					}
				}
			}
		}

        private void RestoreMetric(Metric pMetric)
        {
            if (pMetric != null)
            {
                // Linear units not listed here leave the current length unit unchanged.
                if (pMetric.linearUnit == metLinear.meter)
                {
                    LengthUnitType((int)JalnoVio.EngrUnits.Length.Type.Meter);
                }
                else if (pMetric.linearUnit == metLinear.kilometer)
                {
                    LengthUnitType((int)JalnoVio.EngrUnits.Length.Type.Kilometer);
                }
                else if (pMetric.linearUnit == metLinear.centimeter)
                {
                    LengthUnitType((int)JalnoVio.EngrUnits.Length.Type.Centimeter);
                }
                else if (pMetric.linearUnit == metLinear.millimeter)
                {
                    LengthUnitType((int)JalnoVio.EngrUnits.Length.Type.Millimeter);
                }
				
				// Radians give 2π/360 and every other angular type gives 1.0; the direction factor
				// below follows the same rule.
				if (pMetric.angularUnit == angularType.decimaldegrees)
				{
					m_angularCF = 1.0;
				}
				else if (pMetric.angularUnit == angularType.radians)
				{
					m_angularCF = (2.0 * Math.PI) / 360.0;
				}
				else 
				{
					m_angularCF = 1.0;
				}
				
				if (pMetric.angularUnit == angularType.decimaldegrees)
				{
					m_directionCF = 1.0;
				}
				else if (pMetric.angularUnit == angularType.radians)
				{
					m_directionCF = (2.0 * Math.PI) / 360.0;
				}
				else
				{
					m_directionCF = 1.0;
				}
            }
        }
        

		private void RestoreImperial(Imperial pImperial)
        {
            if (pImperial != null)
            {
                if (pImperial.linearUnit == impLinear.foot)
                {
                    LengthUnitType((int)JalnoVio.EngrUnits.Length.Type.Foot);
                }
                else if (pImperial.linearUnit == impLinear.USSurveyFoot)
                {
                    // The US survey foot is mapped to the plain foot unit.
                    LengthUnitType((int)JalnoVio.EngrUnits.Length.Type.Foot);
                }
                else if (pImperial.linearUnit == impLinear.inch)
                {
                    LengthUnitType((int)JalnoVio.EngrUnits.Length.Type.Inch);
                }
                else if (pImperial.linearUnit == impLinear.mile)
                {
                    LengthUnitType((int)JalnoVio.EngrUnits.Length.Type.Mile);
                }
				
				if (pImperial.angularUnit == angularType.decimaldegrees)
				{
					m_angularCF = 1.0;
				}
				else if (pImperial.angularUnit == angularType.radians)
				{
					m_angularCF = (2.0 * Math.PI) / 360.0;
				}
				else
				{
					m_angularCF = 1.0;
				}
				
				if (pImperial.angularUnit == angularType.decimaldegrees)
				{
					m_directionCF = 1.0;
				}
				else if (pImperial.angularUnit == angularType.radians)
				{
					m_directionCF = (2 * Math.PI) / 360.0;
				}
				else
				{
					m_directionCF = 1.0;
				}
			}
        }

        
        private void RestoreProject(Project pProject)
        {
            if (pProject != null)
            {                
                string name = pProject.name;
				string desc = pProject.desc;
				projectState state = pProject.state;

				// save project information
				IProjectInfo pProjectInfo;
			
				// Name and description go into the first project info record, which is created
				// when there is none.
				if (this.NumberOfProjectInfo() == 0)
				{
					pProjectInfo = CreateProjectInfo();
				}
				else
				{
					pProjectInfo = GetRealProjectInfoByPos(1);
				}
				
				if(pProjectInfo != null)
				{
					pProjectInfo.ProjName(name);
					pProjectInfo.ProjDescription(desc);

					// A new record is added and an existing one is updated, the same as in
					// RestoreUnits.
					if (this.NumberOfProjectInfo() == 0)
					{
						Add(pProjectInfo);
					}
					else
					{
						Update(pProjectInfo);
					}
				}
			}
        }
		
		private void RestoreApplication(Application pApplication)
        {
            if (pApplication != null)
            {
				// store info in Project object
				string appName = pApplication.name;
				string appDesc = pApplication.desc;
				string appManu = pApplication.manufacturer;
				string appVer = pApplication.version;
				string appManuURL = pApplication.manufacturerURL;
				DateTime appTime = pApplication.timeStamp;
				
				string authorCreatedBy = string.Empty;
				string authorCreatedByEmail = string.Empty;
				string authorCompany = string.Empty;
				string authorCompanyURL = string.Empty;
				DateTime authorTime = new DateTime();
				
				// When several Author children appear, the last one's fields are the ones kept.
				if(pApplication.Items != null)
				{
					int maxKount = pApplication.Items.Length;
					int i;
					
					for (i = 1; i <= maxKount; i++)
					{
						object curItem = pApplication.Items.GetValue(i - 1);
                   
						if (curItem != null)
						{
							if (curItem is Author pAuthor)
							{
								authorCreatedBy = pAuthor.createdBy;
								authorCreatedByEmail = pAuthor.createdByEmail;
								authorCompany = pAuthor.company;
								authorCompanyURL = pAuthor.companyURL;
								authorTime = pAuthor.timeStamp;
							}
						}
					}
				}
									
				IProjectInfo pProjectInfo;
												
				// combine all project data into OMProjInfo description
				StringBuilder pBuffer;
				
				// The application details are appended to the existing project description, or to
				// an empty one for a new record.
				if (NumberOfProjectInfo() == 0)
				{
					pProjectInfo = CreateProjectInfo();
					pBuffer = new StringBuilder();
				}
				else
				{
					pProjectInfo = GetRealProjectInfoByPos(1);
					if(pProjectInfo != null)
					{
						if(pProjectInfo.ProjDescription() != null)
						{
							pBuffer = new StringBuilder(pProjectInfo.ProjDescription());
						}
						else
						{
							pBuffer = new StringBuilder();						
						}
					}
					else
					{
						// If the first record cannot be fetched, the description is left
						// untouched.
						return;
					}
				}
				
				// save project information
				if(pProjectInfo != null)
				{
					// Each field follows a CR LF on its own labeled line; StringBuilder.Append
					// with a null string adds nothing, so missing fields leave just the label.
					pBuffer.Append("\r\n");
					pBuffer.Append("Application Name: ");
					pBuffer.Append(appName);

					pBuffer.Append("\r\n");
					pBuffer.Append("Application Decription: ");
					pBuffer.Append(appDesc);

					pBuffer.Append("\r\n");
					pBuffer.Append("Application Manufacturer: ");
					pBuffer.Append(appManu);

					pBuffer.Append("\r\n");
					pBuffer.Append("Application Version: ");
					pBuffer.Append(appVer);

					pBuffer.Append("\r\n");
					pBuffer.Append("Application Manufacturer URL: ");
					pBuffer.Append(appManuURL);

					pBuffer.Append("\r\n");
					pBuffer.Append("Author Created By: ");
					pBuffer.Append(authorCreatedBy);

					pBuffer.Append("\r\n");
					pBuffer.Append("Author Created By email: ");
					pBuffer.Append(authorCreatedByEmail);

					pBuffer.Append("\r\n");
					pBuffer.Append("Author Company: ");
					pBuffer.Append(authorCompany);

					pBuffer.Append("\r\n");
					pBuffer.Append("Author Company URL: ");
					pBuffer.Append(authorCompanyURL);

					// The combined text replaces the description, so restoring the project first
					// and the application second yields the project description followed by these
					// lines.
					pProjectInfo.ProjDescription(pBuffer.ToString());
					if (NumberOfProjectInfo() == 0)
					{
						Add(pProjectInfo);
					}
					else
					{
						Update(pProjectInfo);
					}
				}
			}
		}


        private void RestoreAlignments(Alignments pAlignments)
        {
            int i, kount;
            
            // Each non-null Alignment becomes a new model alignment.
            if (pAlignments != null && pAlignments.Alignment != null)
            {
                kount = pAlignments.Alignment.Length;
				
				for(i = 1; i <= kount; i++)
				{
					Alignment pAlignment = pAlignments.Alignment[i-1];
					if(pAlignment != null)
					{
						IAlignment pOMAlignment = CreateAlignment();
						RestoreAlignment(pAlignment, pOMAlignment);
						// The alignment is added only after RestoreAlignment has filled it.
						Add(pOMAlignment);
					}
				}
			}
		}


        private void RestoreCoordGeom(CoordGeom pCoordGeom, IAlignment pOMAlignment)
        {
			if(pCoordGeom != null && pOMAlignment != null)
			{
				string name = pCoordGeom.name;
				string desc = pCoordGeom.desc;
				stateType state = pCoordGeom.state;

				if(pCoordGeom.Items != null)
				{
					// Cleared so a tangent from the previous alignment's geometry does not carry
					// into this one.
					m_tangentSet = false;

					int numItems = pCoordGeom.Items.Length;
					//Set up a list of all the segments we were unable to create and still have to create
					bool[] segs = new bool[numItems];
					for (int j = 0; j < numItems; j++)
					{
						segs[j] = false;
					}
					// Only lines and curves are handled in this loop; items of other types are
					// marked done here only when RestoreCurve marks them.
					for (int i = 0; i + 1 <= numItems; i++)
					{
						object curItem = pCoordGeom.Items.GetValue(i);

						if (curItem != null)
						{
							if (curItem is Line pLine)
							{
								RestoreLine(pLine, pOMAlignment);
								segs[i] = true;
							}
							else if (curItem is Curve pCurve)
							{
								// The curve receives its 1-based position and the segs flags so it
								// can reach its neighbouring items and mark those it consumes.
								RestoreCurve(pCurve, pOMAlignment, pCoordGeom, i + 1, segs);
								segs[i] = true;
							}
						}
					}
				}
			}
		}

		unsafe private void RestorePreceedingSpiral(ICurveNode pCurveNode, Spiral pSpiral, LandXML_Point* startCoords)
		{
			IArc pArc = null;
			if(pCurveNode != null && pSpiral != null)
			{
				// An arc already on the node is reused; otherwise a new arc is created and
				// attached below.
				if(pCurveNode.Arc() != null)
				{
					pArc = pCurveNode.Arc();
				}
				else
				{
					pArc = CreateArc();
				}
				
				// A spiral before an arc becomes the arc's incoming length.
				pArc.LengthIn(pSpiral.length);
				
				pCurveNode.Arc(pArc);
				// The spiral's start point is written into startCoords as the curve's starting
				// coordinates.
				PointCoords(pSpiral.Start, startCoords);
			}
		}
		
		unsafe private void RestoreTrailingSpiral(ICurveNode pCurveNode, Spiral pSpiral, LandXML_Point* startCoords)
		{
			if (pCurveNode != null && pSpiral != null)
			{
				IArc pArc;
				if (pCurveNode.Arc() != null)
				{
					pArc = pCurveNode.Arc();
				}
				else
				{
					pArc = CreateArc();
				}
				
				// A spiral after an arc becomes the arc's outgoing length.
				pArc.LengthOut(pSpiral.length);
				
				pCurveNode.Arc(pArc);
				// The trailing spiral's end point is written into startCoords.
				PointCoords(pSpiral.End, startCoords);
			}
		}
		
		
		private void RestoreProfile(Profile pProfile, string alignRefName)
        {
            int i, kount;
            
            if (pProfile != null)
            {
                string name = pProfile.name;
				string desc = pProfile.desc;
				stateType state = pProfile.state;
				double staStart = pProfile.staStart;

                if (pProfile.Items != null)
                {                    
                    kount = pProfile.Items.Length;

                    for (i = 1; i <= kount; i++)
                    {
                        object curItem = pProfile.Items.GetValue(i - 1);

                        if (curItem != null)
                        {
							// Only ProfAlign items create profiles; any other item type is
							// skipped.
							if(curItem is ProfSurf)
							{
								//profSurf are the ProfAligns of profile Surfaces, not alignment, so
								//we should do nothing with them.
							}
							else if (curItem is ProfAlign pProfAlign)
                            {
                                IProfile pOMProfile = CreateProfile();
                                RestoreProfAlign(pProfAlign, pOMProfile);

								pOMProfile.AlignmentRefName(alignRefName);
								
								Add(pOMProfile);
                            }
                        }
                    }
                }
            }
        }


		
        private void RestoreProfAlign(ProfAlign pProfAlign, IProfile pOMProfile)
        {
            int i, kount;
            
			if(pProfAlign != null && pOMProfile != null)
			{
				string name = pProfAlign.name;
				string desc = pProfAlign.desc;
				stateType state = pProfAlign.state;

                // Only the name is copied; the child elements below add the vertical geometry in
                // file order.
                pOMProfile.Name(name);
				
				if(pProfAlign.Items != null)
				{
					kount = pProfAlign.Items.Length;
					
					for(i = 1; i <= kount; i++)
					{
                        object curItem = pProfAlign.Items.GetValue(i - 1);
                   
						if(curItem != null)
						{
							// PVI, symmetric curve and unsymmetric curve elements each go to their
							// own restore method; other item types are skipped.
							if(curItem is PVI pPVI)
							{
								RestorePVI(pPVI, pOMProfile);
							}
							else if(curItem is ParaCurve pParaCurve)
							{
								RestoreParaCurve(pParaCurve, pOMProfile);
							}
							else if(curItem is UnsymParaCurve pUnsym)
							{
								RestoreUnsymParaCurve(pUnsym, pOMProfile);
							}
						}
					}
				}
			}
		}

		
		private void RestoreGradeModel(GradeModel pGradeModel)
        {
            int i;
            int kount;
            
            if (pGradeModel != null)
            {
				// Each grade model becomes a new roadway cross section named after the model.
				IRdwyCrossSect pIRCrossSect = CreateRdwyCrossSect();

				if(pIRCrossSect != null)
				{
					string name = pGradeModel.name;
                    pIRCrossSect.Name(name);
					
					if (pGradeModel.Items != null)
					{
						kount = pGradeModel.Items.Length;

						for (i = 1; i <= kount; i++)
						{
							object curItem = pGradeModel.Items.GetValue(i - 1);
							if (curItem != null)
							{
								if (curItem is GradeSurface pGradeSurface)
								{
									RestoreGradeSurface(pGradeSurface, pIRCrossSect);
								}
							}
						}
					}
					// The cross section is added even when the model holds no surfaces.
					Add(pIRCrossSect);
				}
			}
		}
		
								
		unsafe private void RestoreZone(Zone pZone, IRdwyXSectionList pOMRdwyXSectionList, int* priority)
		{
			// Builds sections for one zone: a start section from the zone's start attributes, then
			// its ZoneWidth and ZoneSlope transitions, then an optional end section, then removes
			// sections outside the zone's station range and recalculates.
			if (pZone != null && pOMRdwyXSectionList != null)
			{
				pOMRdwyXSectionList.ResetSects();
				// Only road surface zones are restored; other categories leave priority untouched.
				if (pZone.category == zoneCategoryType.roadsurface)
				{
					*priority = pZone.priority;

					double planeWidth, planeSlope, planeStart;
					zoneVertType vertType;
                    // The start section is always added as a new section, without the station
                    // lookup used for the later ones.
                    planeStart = pZone.staStart;
					planeWidth = pZone.startWidth;
					double startVertValue = pZone.startVertValue;
					vertType = pZone.startVertType;
					IRdwyXSection pOMRoadwaySection = CreateRdwyXSection();
					pOMRoadwaySection.BegSta(planeStart);
					IRdwyPlaneList pOMPlaneList = CreateRdwyPlaneList();
					IRdwyPlane pPlane = CreateRdwyPlane();
					pPlane.Distance(planeWidth);
					// Distance and slope are both flagged as user input.
					pPlane.DistUserInput(true);
					if (vertType == zoneVertType.slope)
					{
						planeSlope = startVertValue;
					}
					else
					{
						// A vertical distance is taken as a rise over the plane width and turned
						// into a percent: 0.3 over a width of 12.0 gives 2.5. A zero width gives
						// 0.0.
						if (!Zeroish(planeWidth))
						{
							planeSlope = (startVertValue / planeWidth) * 100.0;
						}
						else
						{
							planeSlope = 0.0;
						}
					}
                    pPlane.Slope(planeSlope);
					pPlane.SlopeUserInput(true);
					pOMPlaneList.ResetPlanes();
					pOMPlaneList.AddPlane(pPlane);
					pOMRoadwaySection.RdwyPlaneList(pOMPlaneList);
					// Adding the start section before the transitions lets them find it by its
					// station and update it.
					pOMRdwyXSectionList.AddSect(pOMRoadwaySection);
					if (pZone.Items != null)
					{
						int numItems = pZone.Items.Length;
						for (int i = 1; i <= numItems; i++)
						{
                            object curItem = pZone.Items.GetValue(i - 1);
                            if (curItem != null)
							{
								if (curItem is ZoneWidth pZoneWidth)
								{
									// Width and slope transitions receive the start width and
									// slope as defaults for any section they have to create.
									RestoreZoneWidth(pZoneWidth, pOMRdwyXSectionList, planeWidth, planeSlope);
								}
								if (curItem is ZoneSlope pZoneSlope)
								{
									RestoreZoneSlope(pZoneSlope,pOMRdwyXSectionList, planeWidth, planeSlope);
								}
							}
						}
					}
                	//second RdwySect, if one is defined
					double planeEnd, endWidth = 0.0, endVertValue;
					// An end section is built when staEnd is specified together with either an end
					// vertical value or an end width.
					if ((pZone.staEndSpecified && pZone.endVertValueSpecified && pZone.endVertValueSpecified) || (pZone.staEndSpecified && pZone.endWidthSpecified))
					{
						planeStart = pZone.staEnd;
						pOMRoadwaySection = CreateRdwyXSection();
						pOMRoadwaySection.BegSta(planeStart);
						pOMPlaneList = CreateRdwyPlaneList();
						pPlane = CreateRdwyPlane();

						int numRdwySects = pOMRdwyXSectionList.NumberOfSects();
						IRdwyXSection pTempRdwySect = null;

						int pos = 0;
						// An existing section matches when its station is within 1e-6 of the end
						// station; the first match is reused.
						for (int j = 1; j <= numRdwySects; j++)
						{
							pTempRdwySect = pOMRdwyXSectionList.GetSectByPos(j);

							if (Zeroish(pTempRdwySect.BegSta() - planeStart) == true)
							{
								pos = j;
								break;
							}
						}

						// pTempRdwySect still holds the last section examined when nothing
						// matched, so pos > 0 is what marks a real match.
						if (pTempRdwySect != null && pos > 0)
						{
							pOMPlaneList = pTempRdwySect.RdwyPlaneList();
							if (pOMPlaneList != null && pOMPlaneList.NumberOfPlanes() > 0)
							{
								pPlane = pOMPlaneList.GetPlaneByPos(1);
							}
						}
						else
						{
							pPlane.Distance(planeWidth);
							pPlane.Slope(planeSlope);
						}

						// endWidth stays 0.0 when no end width is given, so an end value given as
						// a vertical distance then yields a slope of 0.0.
						if (pZone.endWidthSpecified)
						{
							endWidth = pZone.endWidth;
							pPlane.Distance(endWidth);
							pPlane.DistUserInput(true);
						}
						
						if (pZone.endVertValueSpecified)
						{
							startVertValue = pZone.endVertValue;
							if(pZone.endVertTypeSpecified)
							{
								vertType = pZone.endVertType;
							}
							else
							{
								vertType = pZone.startVertType;
							}

							// The end vertical type falls back to the start type when it is not
							// specified.
							if (vertType == zoneVertType.slope)
							{
								endVertValue = startVertValue;
							}
							else
							{
								if (!Zeroish(endWidth))
								{
									endVertValue = (startVertValue / endWidth) * 100.0;
								}
								else
								{
									endVertValue = 0.0;
								}                              
							}
                            pPlane.Slope(endVertValue);
							pPlane.SlopeUserInput(true);
						}
						
						if (pTempRdwySect != null && pos > 0)
						{
							pOMPlaneList.ResetPlanes();
							pOMPlaneList.AddPlane(pPlane);
							pTempRdwySect.RdwyPlaneList(pOMPlaneList);
							pOMRdwyXSectionList.Update(pTempRdwySect, pos);
						}
						else
						{
							pOMPlaneList.ResetPlanes();
							pOMPlaneList.AddPlane(pPlane);
							pOMRoadwaySection.RdwyPlaneList(pOMPlaneList);
							pOMRdwyXSectionList.AddSect(pOMRoadwaySection);
						}
					}

					//Here delete any plane belonging to zone, but outside its range
					int k = 1;
					// k advances only when a section is kept, because deleting one moves the next
					// section into position k. Example: with staStart 100, staEnd 300 and sections
					// at 50, 100, 250 and 400, the sections at 100 and 250 remain.
					while (k <= pOMRdwyXSectionList.NumberOfSects())
					{
						IRdwyXSection pTempSect = pOMRdwyXSectionList.GetRealSectByPos(k);
						planeStart = pZone.staStart;
                        double diffStart = pTempSect.BegSta() - planeStart;

						if (!Zeroish(diffStart))
						{
							if (diffStart < 0)
							{
								pOMRdwyXSectionList.DeleteSectByPos(k);
								continue;
							}
						}
						
						// A zero end station turns off the upper bound, so only sections before
						// the start are removed.
						if (pZone.staEnd != 0)
						{
							planeEnd = pTempSect.BegSta();
							double diffEnd = pZone.staEnd - planeEnd;
							
							if (!Zeroish(diffEnd))
							{
								if (diffEnd < 0)
								{
									pOMRdwyXSectionList.DeleteSectByPos(k);
									continue;
								}
							}
						}
						k++;
					}
					// Recalculation runs once, after all sections for the zone have been added,
					// updated or removed.
					pOMRdwyXSectionList.RecalcSects(1);
				}
			}
		}


		private void RestoreZoneWidth(ZoneWidth pZoneWidth, IRdwyXSectionList pOMRdwyXSectionList, double distDefault, double slopeDefault)
		{
			if (pZoneWidth != null && pOMRdwyXSectionList != null)
			{
				double planeDist;
				// Sets the width at the section at staStart and the one at staEnd, reusing a
				// section whose station matches within 1e-6 and otherwise adding a new one.
				double planeStart = pZoneWidth.staStart;
				IRdwyXSection pOMRoadwaySection;
				IRdwyPlaneList pOMPlaneList = null;
				IRdwyPlane pPlane;
				//Check if the section already exist
				int numRdwySects = pOMRdwyXSectionList.NumberOfSects();
				int pos = 0;
				//Add new section				

				pOMRoadwaySection = CreateRdwyXSection();
				pOMRoadwaySection.BegSta(planeStart);
				pOMPlaneList = CreateRdwyPlaneList();
				pPlane = CreateRdwyPlane();

				IRdwyXSection pTempRdwySect = null;
				for (int i = 1; i <= numRdwySects; i++)
				{
					pTempRdwySect = pOMRdwyXSectionList.GetSectByPos(i);

					if (Zeroish(pTempRdwySect.BegSta() - planeStart) == true)
					{
						pos = i;
						break;
					}
				}

				// A reused section keeps its first plane's slope; only its distance changes.
				if (pTempRdwySect != null && pos > 0)
				{
					pOMPlaneList = pTempRdwySect.RdwyPlaneList();
					if (pOMPlaneList != null && pOMPlaneList.NumberOfPlanes() > 0)
					{
						pPlane = pOMPlaneList.GetPlaneByPos(1);
					}
				}
				else
				{
					// A new section starts from the zone's default width and slope, so it keeps
					// the zone's slope when only the width is given.
					pPlane.Distance(distDefault);
					pPlane.Slope(slopeDefault);
				}
				
				// The start width is always applied, while the end width below is applied only
				// when specified.
				planeDist = pZoneWidth.startWidth;
				pPlane.Distance(planeDist);
				pPlane.DistUserInput(true);
                if (pTempRdwySect != null && pos > 0)
                {
                    pOMPlaneList.ResetPlanes();
                    pOMPlaneList.AddPlane(pPlane);
                    pTempRdwySect.RdwyPlaneList(pOMPlaneList);
                    pOMRdwyXSectionList.Update(pTempRdwySect, pos);
                }
                else
                {
                    pOMPlaneList.ResetPlanes();
                    pOMPlaneList.AddPlane(pPlane);
                    pOMRoadwaySection.RdwyPlaneList(pOMPlaneList);
                    pOMRdwyXSectionList.AddSect(pOMRoadwaySection);
                }

				//Setup second planeand find it
				planeStart = pZoneWidth.staEnd;
				//Check if the section already exist
				numRdwySects = pOMRdwyXSectionList.NumberOfSects();
				// The station search is repeated because the start step may have added a section.
				pos = 0;
				//Add new section
				pOMRoadwaySection = CreateRdwyXSection();
				pOMRoadwaySection.BegSta(planeStart);
				pOMPlaneList = CreateRdwyPlaneList();
				pPlane = CreateRdwyPlane();

				for (int i = 1; i <= numRdwySects; i++)
				{
					pTempRdwySect = pOMRdwyXSectionList.GetSectByPos(i);

					if (Zeroish(pTempRdwySect.BegSta() - planeStart) == true)
					{
						pos = i;
						break;
					}
				}

				if (pTempRdwySect != null && pos > 0)
				{
					pOMPlaneList = pTempRdwySect.RdwyPlaneList();
					if (pOMPlaneList != null && pOMPlaneList.NumberOfPlanes() > 0)
					{
						pPlane = pOMPlaneList.GetPlaneByPos(1);
					}
				}
				else
				{
					pPlane.Distance(distDefault);
					pPlane.Slope(slopeDefault);
				}
				
				// Without an end width, the end section keeps its existing distance, or the
				// default for a new one.
				if(pZoneWidth.endWidthSpecified)
				{
					planeDist = pZoneWidth.endWidth;
					pPlane.Distance(planeDist);
					pPlane.DistUserInput(true);
				}

				if (pTempRdwySect != null && pos > 0)
				{
					pOMPlaneList.ResetPlanes();
					pOMPlaneList.AddPlane(pPlane);
					pTempRdwySect.RdwyPlaneList(pOMPlaneList);
					pOMRdwyXSectionList.Update(pTempRdwySect, pos);
				}
				else
				{
					pOMPlaneList.ResetPlanes();
					pOMPlaneList.AddPlane(pPlane);
					pOMRoadwaySection.RdwyPlaneList(pOMPlaneList);
					pOMRdwyXSectionList.AddSect(pOMRoadwaySection);
				}
			}
		}
		

		private void RestoreZoneSlope(ZoneSlope pZoneSlope, IRdwyXSectionList pOMRdwyXSectionList, double distDefault, double slopeDefault)
		{
			if(pZoneSlope != null && pOMRdwyXSectionList != null)
			{
				// Sets the slope at the sections at staStart and staEnd, finding or creating them
				// the same way RestoreZoneWidth does.
				double planeStart = pZoneSlope.staStart;
				double planeSlope;
				IRdwyXSection pOMRoadwaySection;
				IRdwyPlaneList pOMPlaneList = null;
				IRdwyPlane pPlane;
  				//Check if the section already exist
				int numRdwySects = pOMRdwyXSectionList.NumberOfSects();
				int pos = 0;
				//Add new section

				pOMRoadwaySection = CreateRdwyXSection();
				pOMRoadwaySection.BegSta(planeStart);
				pOMPlaneList = CreateRdwyPlaneList();
				pPlane = CreateRdwyPlane();

				IRdwyXSection pTempRdwySect = null;

				for (int i = 1; i <= numRdwySects; i++)
				{
					pTempRdwySect = pOMRdwyXSectionList.GetSectByPos(i);

					if (Zeroish(pTempRdwySect.BegSta() - planeStart) == true)
					{
						pos = i;
						break;
					}
				}

				if (pTempRdwySect != null && pos > 0)
				{
					pOMPlaneList = pTempRdwySect.RdwyPlaneList();

					if (pOMPlaneList != null && pOMPlaneList.NumberOfPlanes() > 0)
					{
						pPlane = pOMPlaneList.GetPlaneByPos(1);
					}
				}
				else
				{
					pPlane.Distance(distDefault);
					pPlane.Slope(slopeDefault);
				}

				// The start slope changes only when a start value is present; otherwise the
				// section keeps its existing or default slope.
				if(pZoneSlope.startVertValueSpecified)
				{
					double startVertValue = pZoneSlope.startVertValue;
					zoneVertType vertType;
					// The start type falls back to the end type when it is not specified.
					if(pZoneSlope.startVertTypeSpecified)
					{
						vertType = pZoneSlope.startVertType;
					}
					else
					{
						vertType = pZoneSlope.endVertType;
					}
					// A vertical distance becomes a percent of the plane's current distance, so a
					// ZoneWidth at this station handled earlier changes the result: 0.5 over 20.0
					// gives 2.5.
					double dist = pPlane.Distance();
					if (vertType == zoneVertType.slope)
					{
						planeSlope = startVertValue;
					}
					else
					{
						if (!Zeroish(dist))
						{
							planeSlope = (startVertValue / dist) * 100.0;
						}
						else
						{
							planeSlope = 0.0;
						}
					}
					pPlane.Slope(planeSlope);
					pPlane.SlopeUserInput(true);
				}
				

                // The updated plane becomes the section's only plane, as in the zone's other
                // restore steps.
                if (pTempRdwySect != null && pos > 0)
                {
                    pOMPlaneList.ResetPlanes();
                    pOMPlaneList.AddPlane(pPlane);
                    pTempRdwySect.RdwyPlaneList(pOMPlaneList);
                    pOMRdwyXSectionList.Update(pTempRdwySect, pos);
                }
                else
                {
                    pOMPlaneList.ResetPlanes();
                    pOMPlaneList.AddPlane(pPlane);
                    pOMRoadwaySection.RdwyPlaneList(pOMPlaneList);
                    pOMRdwyXSectionList.AddSect(pOMRoadwaySection);
                }

				//Setup Second RdwyPlaneTwo and find it
                planeStart = pZoneSlope.staEnd ;
                //Check if the section already exist
                numRdwySects = pOMRdwyXSectionList.NumberOfSects();
                // The station search is repeated because the start step may have added a section.
                pos = 0;
                //Add new section
                pOMRoadwaySection = CreateRdwyXSection();
                pOMRoadwaySection.BegSta(planeStart);
                pOMPlaneList = CreateRdwyPlaneList();
                pPlane = CreateRdwyPlane();

				for (int i = 1; i <= numRdwySects; i++)
				{
					pTempRdwySect = pOMRdwyXSectionList.GetSectByPos(i);

					if (Zeroish(pTempRdwySect.BegSta() - planeStart) == true)
					{
						pos = i;
						break;
					}
				}

				if (pTempRdwySect != null && pos > 0)
				{
					pOMPlaneList = pTempRdwySect.RdwyPlaneList();
					if (pOMPlaneList != null && pOMPlaneList.NumberOfPlanes() > 0)
					{
						pPlane = pOMPlaneList.GetPlaneByPos(1);
					}
				}
				else
				{
					pPlane.Distance(distDefault);
					pPlane.Slope(slopeDefault);
				}

				// The end value and end type are used whether or not they are flagged as
				// specified.
				double endVertValue = pZoneSlope.endVertValue;
				zoneVertType endVertType = pZoneSlope.endVertType;

				// A vertical distance is turned into a percent of the section's current distance:
				// 0.4 over 16.0 gives 2.5.
				double endDist = pPlane.Distance();
				if (endVertType == zoneVertType.slope)
				{
					planeSlope = endVertValue;
				}
				else
				{
					if (!Zeroish(endDist))
					{
						planeSlope = (endVertValue / endDist) * 100.0;
					}
					else
					{
						planeSlope = 0.0;
					}
				}
				
				pPlane.Slope(planeSlope);
				pPlane.SlopeUserInput(true);
				
				if (pTempRdwySect != null && pos > 0)
				{
					pOMPlaneList.ResetPlanes();
					pOMPlaneList.AddPlane(pPlane);
					pTempRdwySect.RdwyPlaneList(pOMPlaneList);
					pOMRdwyXSectionList.Update(pTempRdwySect, pos);
				}
				else
				{
					pOMPlaneList.ResetPlanes();
					pOMPlaneList.AddPlane(pPlane);
					pOMRoadwaySection.RdwyPlaneList(pOMPlaneList);
					pOMRdwyXSectionList.AddSect(pOMRoadwaySection);
				}
			}
		}

		
		private void RestoreCrossSects(CrossSects pCrossSects, IRdwyCrossSect pOMRdwyCrossSect)
        {
            int j;
            int kount;

            // A new section list is made for each call and is attached only when the CrossSects
            // element holds an array.
            IRdwyXSectionList pOMRdwyXSectionList = CreateRdwyXSectionList();
						
            if(pCrossSects != null && pOMRdwyCrossSect != null)
            {
                string name = pCrossSects.name;
                pOMRdwyCrossSect.Name(name);
				
				// Sections are restored and added in file order.
				if (pCrossSects.CrossSect != null)
				{
				   kount = pCrossSects.CrossSect.Length;
				
					for (j = 1; j <= kount; j++)
					{
						CrossSect pCrossSect = pCrossSects.CrossSect[j - 1];
						if (pCrossSect != null)
						{
							IRdwyXSection pIRRdwyXSection = CreateRdwyXSection();
							RestoreCrossSect(pCrossSect, pIRRdwyXSection);
						
							pOMRdwyXSectionList.AddSect(pIRRdwyXSection);
						}
					}
					pOMRdwyCrossSect.RdwyXSectionList(pOMRdwyXSectionList);
				}
			}
		}


        private void RestoreRoadways(Roadways pRoadways)
        {
            int i;
            int kount;
            if (pRoadways != null)
            {
                if(pRoadways.Items != null)
				{
					kount = pRoadways.Items.Length;
					
					for (i = 1; i <= kount; i++)
					{
					    object curItem = pRoadways.Items.GetValue(i - 1);
                   
						if (curItem != null)
						{
							if (curItem is Roadway pRoadway)
							{
								// Each Roadway element becomes a new model roadway, added only
								// after it has been filled.
								IRoadway pOMRoadway = CreateRoadway();
								RestoreRoadway(pRoadway, pOMRoadway);
								Add(pOMRoadway);
							}
						}
					}
				}
			}
		}


		private void RestoreRoadway(Roadway pRoadway, IRoadway pOMRoadway)
		{
			int i;
			
			IStation pOMStation = CreateStation();
			
			if(pRoadway != null && pOMRoadway != null)
			{
				string name = pRoadway.name;
				double start = pRoadway.staStart;
				double end = pRoadway.staEnd;
				// Only the first alignment reference and the first grade model reference are read.
				string alignName = pRoadway.alignmentRefs[0];
				string rdwyCSectName = pRoadway.gradeModelRefs[0];

                pOMRoadway.Name(name);
				
				pOMStation.Station(start);
				pOMRoadway.BegStation(pOMStation);
				
				pOMStation.Station(end);
				pOMRoadway.EndStation(pOMStation);
				
				// The alignment is looked up by name; if none is found the roadway has no
				// alignment set.
				IAlignment pAlignment = GetAlignmentByName(alignName);
				if(pAlignment != null)
				{
					pOMRoadway.Alignment(pAlignment);
				}
				
				int kount = NumberOfProfiles();
				IProfile pProfile;
				
				// The first profile whose alignment reference matches is attached.
				for(i = 1; i <= kount; i++)
				{
					pProfile = GetProfileByPos(i);
					if(pProfile != null)
					{
						if(StringCompare(pProfile.AlignmentRefName(), alignName))
						{
							pOMRoadway.Profile(pProfile);
							break;
						}
					}
				}
				
				IRdwyCrossSect pIRdwyCrossSect;
				
				// An explicit grade model name is preferred; an empty or unmatched name falls back
				// to the first cross section that references the same alignment.
				if (!StringCompare(rdwyCSectName, string.Empty))
				{
					pIRdwyCrossSect = GetRdwyCrossSectByName(rdwyCSectName);
				}
				else
				{
					pIRdwyCrossSect = null;
				}
				
				if (pIRdwyCrossSect != null)
				{
					pOMRoadway.RdwyCrossSect(pIRdwyCrossSect);
				}
				else
				{
					kount = NumberOfRdwyCrossSects();
					IRdwyCrossSect pCSect;
					
					for (i = 1; i <= kount; i++)
					{
						pCSect = GetRdwyCrossSectByPos(i);
						if (pCSect != null)
						{
							if (StringCompare(pCSect.AlignmentRefName(), alignName))
							{
								pOMRoadway.RdwyCrossSect(pCSect);
								break;
							}
						}
					}
				}
			}				
        }

        
        private void RestoreSurfaces(Surfaces pSurfaces)
        {
            int i, kount;
            
            if (pSurfaces != null && pSurfaces.Surface != null)
            {
                kount = pSurfaces.Surface.Length;
				
				for (i = 1; i <= kount; i++)
				{
                    object curItem = pSurfaces.Surface.GetValue(i - 1);
                   
					if (curItem != null)
					{
						if (curItem is Surface pSurface)
						{
							// Each Surface becomes a new ground that is added after RestoreSurface
							// fills it.
							IGround pOMGround = CreateGround();
							RestoreSurface(pSurface, pOMGround);
							Add(pOMGround);
						}
					}
				}
			}
		}

        
		private void RestoreSurface(Surface pSurface, IGround pOMGround)
        {
            int i;
            int kount;

            if (pSurface != null && pOMGround != null)
            {                
                string name = pSurface.name;
                pOMGround.Name(name);

				// Only Definition items contribute to the ground; other item types are skipped.
				if (pSurface.Items != null)
                {                   
                    kount = pSurface.Items.Length;

                    for (i = 1; i <= kount; i++)
                    {
                        object curItem = pSurface.Items.GetValue(i - 1);
                   
                        if (curItem != null)
                        {
                            if (curItem is Definition pDefinition)
                            {
                                RestoreDefinition(pDefinition, pOMGround);
                            }
                        }
                    }
                }
            }
        }
        
        #endregion

        #region Utilities

		/// <summary>
		/// Only the first non-null text entry is parsed; a null point or text array leaves coords
		/// unchanged.
		/// </summary>
		unsafe private void PointCoords(PointType pPoint, LandXML_Point* coords)
		{
            if (pPoint != null)
            {
                if (pPoint.Text != null)
                {
                    int i;
					
                    int kount = pPoint.Text.Length;

                    for (i = 1; i <= kount; i++)
                    {
                        string bufferStr = pPoint.Text[i - 1];
                        if (bufferStr != null)
                        {
                            ParsePoint(bufferStr, coords);
                            break;
                        }
                    }
               	}
			}
		}
		
		/// <summary>
		/// Face indices come from the first non-null text entry, the same way PointCoords reads a
		/// point.
		/// </summary>
		unsafe private void FacePoints(F pFace, LandXML_Face* face)
		{
			if(pFace != null)
			{
				if(pFace.Text != null)
				{
                    int i;

                    int kount = pFace.Text.Length;
                    for (i = 1; i <= kount; i++)
                    {
                        string bufferStr = pFace.Text[i - 1];
                        if (bufferStr != null)
                        {
                            ParsePointIdx(bufferStr, face);
							break;
                        }
                    }
				}
			}
		}

        unsafe private void Parse2Fields(string pTextString, double* field1, double* field2)
		{
			if (pTextString != null)
			{
                // The split is on single spaces after trimming, so "5  7" yields "5", "" and "7";
                // the empty second field leaves field2 unchanged.
                char[] sep = " ".ToCharArray();
                string[] splitStr = pTextString.Trim().Split(sep);

                CultureInfo provider = CultureInfo.InvariantCulture;

                // A missing or empty field leaves its target as it was, so callers set defaults
                // beforehand.
                if (splitStr.Length >= 1)
                {
                    if (splitStr[0].Length > 0)
                    {
                        *field1 = Convert.ToDouble(splitStr[0], provider);
                    }
                }
                if (splitStr.Length >= 2)
                {
                    if (splitStr[1].Length > 0)
                    {
                        *field2 = Convert.ToDouble(splitStr[1], provider);
                    }
                }
            }
        }

		/// <summary>
		/// The two values are joined by one space in invariant-culture form, so 1.5 and -2.0 give
		/// "1.5 -2"; this is the format Parse2Fields reads back.
		/// </summary>
		private string TextFrom2Fields(double field1, double field2)
        {
            CultureInfo provider = CultureInfo.InvariantCulture;

            const string aSpace = " ";

            string startField = Convert.ToString(field1, provider);
            string nextField = Convert.ToString(field2, provider);

            string final = startField + aSpace + nextField;

            return final;
        }
        
        /// <summary>
        /// Plain Euclidean distance between two points.
        /// </summary>
        private double Distance(double fromX, double fromY, double toX, double toY)
        {
            double distance, dx, dy, dist2;

            dx = toX - fromX;
            dy = toY - fromY;
            dist2 = (dy * dy) + (dx * dx);

            // A non-positive square sum returns 0.0 without calling Math.Sqrt.
            if (dist2 <= 0.0)
            {
                distance = 0.0;
            }
            else
            {
                distance = Math.Sqrt(dist2);
            }
            return distance;
        }
        

		/// <summary>
		/// The angle from +X toward +Y in radians; coincident points give 0.0.
		/// </summary>
		private double Direction(double fromX, double fromY, double toX, double toY)
		{
			double direction, dx, dy;

			dx = toX - fromX;
			dy = toY - fromY;

			if (dx == 0.0 && dy == 0.0)
			{
				direction =0.0;
			}
			else
			{
				direction = Math.Atan2(dy, dx);
				// Negative results are shifted up by 2π, so from (0,0) to (0,-1) Math.Atan2 gives
				// -π/2 and the result is 3π/2.
				if (direction < 0.0)
				{
					direction += 2.0 * Math.PI;
				}
			}
			return direction;
		}


		/// <summary>
		/// Example: -π/2 becomes 3π/2. Values at or above 2π, or below -2π, are first reduced with
		/// Math.IEEERemainder, which rounds to the nearest multiple of 2π and can return a negative
		/// remainder.
		/// </summary>
		private double AngleNorm(double ang)
		{
			if (ang < 0.0)
			{
				if(ang < -(2.0 * Math.PI))
				{
                    ang = Math.IEEERemainder(ang, 2.0 * Math.PI);
				}
				ang += 2.0 * Math.PI;
			}
			else if (ang >= (2.0 * Math.PI))
			{
                ang = Math.IEEERemainder(ang, 2.0 * Math.PI);
			}
			return ang;
		}
		
		
		/// <summary>
		/// Turns the change from inDir to outDir into a value between -π and π: in 0 and out π/2
		/// give π/2, in 3π/2 and out 0 also give π/2.
		/// </summary>
		private double AngleFromDirs(double inDir, double outDir, bool interior)
		{
			double normDir = outDir - inDir;
			
			if (normDir < 0.0)
			{
				if(normDir < -(2.0 * Math.PI))
				{
					normDir = Math.IEEERemainder(normDir, 2.0 * Math.PI);
				}
				normDir += (2.0 * Math.PI);
			}
			else if (normDir >= (2.0 * Math.PI))
			{
                normDir = Math.IEEERemainder(normDir, 2.0 * Math.PI);
			}
			double relDir = normDir;
			
			// A turn over π is expressed as its negative counterpart, so a normalized 3π/2 becomes
			// -π/2.
			if (normDir > Math.PI)
			{
				relDir = normDir - (2.0 * Math.PI);
			}
			// The interior option adds -π to a positive turn and π to any other: π/2 becomes -π/2.
			if (interior)
			{
				double sign;
				if (relDir > 0.0)
				{
					sign = -Math.PI;
				}
				else
				{
					sign = Math.PI;
				}
				relDir = sign + relDir;
			}
			
			return relDir;
		}


		/// <summary>
		/// The angle between two 3D vectors is the arccosine of their dot product over the product
		/// of their lengths; a zero-length vector makes this 0/0 and the result NaN.
		/// </summary>
		private double AngleVec(double a1, double a2, double a3, double b1, double b2, double b3)
		{
			double mag2;
			double mag1 = Math.Sqrt(a1*a1 + a2*a2 + a3*a3);
			mag2 = Math.Sqrt(b1*b1 + b2*b2 + b3*b3);
			return Math.Acos((a1*b1 + a2*b2 + a3*b3) / (mag2 * mag1));
		}


		/// <summary>
		/// Sum of the pairwise products of the two 3D vectors.
		/// </summary>
		private double DotProduct3D(double a1, double a2, double a3, double b1, double b2, double b3)
        {
            return (a1 * b1 + a2 * b2 + a3 * b3);
		}
		
		
		/// <summary>
		/// Non-positive input returns 0.0, so a slightly negative value from rounding does not
		/// produce NaN.
		/// </summary>
		private double xsqrt(double x)
		{
			if ( x <= 0.0 )
			{
				return 0.0;
			}
			else
			{
				return Math.Sqrt(x);
			}
		}


		/// <summary>
		/// Same rule as Direction, taking y and x directly: both zero give 0.0 and negatives are
		/// shifted into 0 to 2π.
		/// </summary>
		private double xatan2(double y,  double x)
		{
			double rads;
			if (x == 0.0 && y == 0.0)
			{
				rads = 0.0;
			}
			else
			{
				rads = Math.Atan2(y, x);
				if (rads < 0.0)
				{
					rads += (2.0 * Math.PI);
				}
			}
			return rads;
		}

		/// <summary>
		/// True when the value lies within ±1e-6, ends included; it is the tolerance used for
		/// lengths, elevations and station matches throughout.
		/// </summary>
		private bool Zeroish(double val)
		{
			double eps = 0.000001;

			if ((0.0 - eps <= val) && (val <= 0.0 + eps))
			{
				return true;
			}
			return false;
		}


		/// <summary>
		/// The limits may come in either order, and each is widened by 1e-6: Bounded(5, 10, 0) is
		/// true, and so is Bounded(10.0000005, 0, 10).
		/// </summary>
		private bool Bounded(double val, double lim1, double lim2)
		{
			double eps = 0.000001;

			if (lim1 <= lim2)
			{
				if ((lim1 - eps <= val) && (val <= lim2 + eps))
				{
					return true;
				}
			}
			else
			{
				if ((lim2 - eps <= val) && (val <= lim1 + eps))
				{
					return true;
				}
			}
			return false;
		}

		
		/// <summary>
		/// Values within 1e-6 of each other count as equal and return state; otherwise the plain
		/// comparison decides.
		/// </summary>
		private bool LessThan(double val1, double val2, bool state)
		{
			double res = val1 - val2;

			if (Zeroish(res))
			{
				return state;
			}
			else
			{
				return (res < 0.0);
			}
		}


        /// <summary>
        /// Interpolates a cross-section value from Left to Right over an interval of Length at
        /// distance Dist, in the way VarType selects.
        /// </summary>
        private double VarIntp(double Left, double Right, double Length, double Dist, JalnoVio.DAL.XSecVarType VarType)
        {
			double pcent;

            // With zero length, Jump gives Right and every other type gives Left.
            if (Length == 0.0)
			{	
				if (VarType == JalnoVio.DAL.XSecVarType.Jump)
				{
					return Right;
				}
				else
				{
                    return Left;
                }
			}
			else
			{
                if (VarType == JalnoVio.DAL.XSecVarType.Jump)
				{
					// Jump over a real interval gives Left only at Dist ≈ 0 and Right elsewhere.
					if (Zeroish(Dist))
					{
                        return Left;
                    }
					else
					{
                        return Right;
                    }
                }
				else
				{
                    // With Left 2, Right 6, Length 10 and Dist 2.5, pcent is 0.25: Linear gives
                    // 3.0, Par_S 2.25, Par_E 3.75.
                    pcent = Dist / Length;        /*  Precent into interval  */
                    // pcent is not clamped, so a Dist beyond Length extrapolates past Right.
                    if (VarType == JalnoVio.DAL.XSecVarType.Linear)
					{
						return ((1.0 - pcent) * Left + pcent * Right);
					}
					else if (VarType == JalnoVio.DAL.XSecVarType.Par_S)
					{
                        // Par_S starts at Left with zero slope and bends toward Right.
                        return ((Right - Left) * pcent * pcent + Left);
                    }
					else if (VarType == JalnoVio.DAL.XSecVarType.Par_E)
					{
						double pcent2 = 1.0 - pcent;
                        // Par_E reaches Right with zero slope, mirroring Par_S; any other type
                        // returns Left.
                        return ((Left - Right) * pcent2 * pcent2 + Right);
                    }
                    else
                    {
                        return Left;
                    }
                }
            }
        }
		#endregion
	}
}
