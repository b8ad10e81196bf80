/*
 * Picks an InRoads geometry project for the caller and later undoes what it changed. The named
 * constructor first records the active project, falling back to the first listed one. It then
 * takes the active project for an empty name, a listed project with that name, or a file loaded
 * from a rooted path. Dispose deletes only the projects it owns and makes the recorded project
 * active again.
 */
using System;
using Bentley.InRoads.Sdk;
using Bentley.InRoads.Sdk.Cogo;

namespace Bentley.Civil.Geometry.Services.InRoads
{
    internal class InRoadsGeometryWrapper
    {
        internal InRoadsGeometryWrapper()
        {
        }

        /// <summary>
        /// Dispose clears every field at its end, so a finalizer run after an explicit Dispose call
        /// finds nothing to delete or reactivate.
        /// </summary>
        ~InRoadsGeometryWrapper()
        {
            Dispose();
        }

        internal InRoadsGeometryWrapper(string name)
        {
            if (m_currentProject == null)
            {
                try
                {
                    m_currentProject = SdkManager.Projects.Active;
                }// try
                catch
                {
                    // If reading the active project throws, the first listed project is taken and
                    // made active.
                    try
                    {
                        foreach (Project prj in SdkManager.Projects)
                        {
                            m_currentProject = prj;
                            SdkManager.Projects.Active = prj;
                            break;
                        }//foreach (Project prj in SdkManager.Projects)
                        if (m_currentProject == null)
                        {
                            m_project = null;
                        }//if (m_currentProject == null)
                    }// try
                    catch
                    {
                        m_currentProject = null;
                    }// catch
                }// try again
            }// if (m_currentProject == null)

            // The current project is handed out as it is and is never deleted, because
            // m_loadedFromDiskProject stays null.
            if (name == "" && m_currentProject != null)
            {
                m_project = m_currentProject;
                return;
            }
            else if(name == "" && m_currentProject == null)
            {
                m_project = null;
                return;
            }// if (name == "" && m_currentProject == null)
            if (name != "" && m_project == null)
            {
                foreach (Project prj in SdkManager.Projects)
                {
                    if (prj.Name == name)
                    {
                        m_project = prj;
                        return;
                    }// if (prj.Name == name)
                }//foreach (Project prj in SdkManager.Projects)
                try
                {
                    // Only rooted names are loaded as files: "C:\data\road.alg" has root "C:\" and
                    // is loaded, while "road" has root "" and gives no project.
                    string pathRoot = System.IO.Path.GetPathRoot(name);
                    if (pathRoot != string.Empty)
                    {
                        m_project = SdkManager.Projects.LoadGeometryFile(name);
                        m_loadedFromDiskProject = m_project;
                    }// if (pathRoot != string.Empty)
                    else
                    {
                        m_project = null;
                        m_loadedFromDiskProject = null;
                    }// else
                }//try
                catch
                {
                    m_project = null;
                    m_loadedFromDiskProject = null;
                }//catch
                return;
            }// if (name != "" && m_project == null)

        }

        internal Project Project
        {
            get { return m_project; }
        }

        #region IDisposable Members

        public void Dispose()
        {
            // A project that was found by name is kept whenever a current project was recorded.
            if (m_project != null && m_project.IsValid && m_currentProject == null)
                m_project.Delete();
            else if (m_project != null && m_project.IsValid && m_currentProject != null && m_loadedFromDiskProject != null && m_loadedFromDiskProject == m_project)
                m_project.Delete();
            // Makes the project recorded at construction active again, since the fallback may have
            // changed which one is active.
            if (m_currentProject != null && m_currentProject.IsValid)
                SdkManager.Projects.Active = m_currentProject;
            m_project = null;
            m_currentProject = null;
            m_loadedFromDiskProject = null;
        }

        #endregion

        #region Data Members

        Project m_project;
        Project m_currentProject;
        /// <summary>
        /// Set only when m_project came from a file, which marks it for deletion.
        /// </summary>
        Project m_loadedFromDiskProject;

        #endregion

    }
}
