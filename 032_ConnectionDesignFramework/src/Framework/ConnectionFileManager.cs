/*
 * Reads and writes a connection as a text file whose first bracketed line, such as "[ClassName]",
 * names its class. Load checks the file exists, reads all lines and extracts the class name. It
 * then asks the creator delegate for a connection under a new Guid and gets that connection's
 * property descriptors from the descriptor delegate. Next, TextPropertyReader parses the lines
 * into an IData, the connection loads from it, and its ID is returned. Save runs the other way:
 * the connection writes into an IData, and TextPropertyWriter turns that plus the class name into
 * lines that replace the file's contents.
 */
using Bentley.SXPlatform.Core.DataRepository;
using ConnectionDesignFramework.LanguageStrings;
using System;
using System.IO;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Raised when the header line has nothing between its brackets; the message names the file.
    /// </summary>
    public class ClassNameIsEmpty : ConnectionDesignFrameworkException
    {
        public ClassNameIsEmpty(string FileName)
            : base(String.Format(Exceptions.ClassNameIsEmpty, FileName))
        { }
    }

    /// <summary>
    /// Raised when no line in the file is a bracketed header; the message names the file.
    /// </summary>
    public class ClassNameIsMissing : ConnectionDesignFrameworkException
    {
        public ClassNameIsMissing(string FileName)
            : base(String.Format(Exceptions.ClassNameIsMissing, FileName))
        { }
    }


    class ConnectionFileManager
    {
        #region Constructor

        private readonly OnConnectionCreator  mOnConnectionCreator;
        private readonly OnDescriptorCollection mOnDescriptorCollection;
        

        private CDFConnection NewConnection(string ClassName)
        {
            if (mOnConnectionCreator == null)
                return null;
            // A new Guid on every call, so loading the same file twice yields two separate
            // connections.
            return mOnConnectionCreator(ClassName, Guid.NewGuid());
        }

        private IPropertyDescriptor[] GetDescriptor(CDFConnection Connection)
        {
            if (mOnDescriptorCollection == null)
                return null;
            return mOnDescriptorCollection(Connection);
        }
        #endregion


        public string GetClassName(string[] Lines, string FileName)
        {
            foreach (string Line in Lines)
            {
                string nClearedLine = Line.Trim();
                // A header is a line that, after trimming, starts with '[' and ends with ']'; only
                // the first such line is used.
                if (nClearedLine.Length > 0 && nClearedLine[0] == '[' && nClearedLine[nClearedLine.Length-1] == ']')
                {
                    // Splitting on both brackets and dropping empty pieces turns "[BasePlate]"
                    // into { "BasePlate" } and "[]" into an empty array; with "[A][B]" only "A" is
                    // returned.
                    string[] nLine = nClearedLine.Split(new char[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
                    if (nLine.Length < 1)
                        throw new ClassNameIsEmpty(FileName);

                    return nLine[0];                    
                }
            }
            // Also reached for an empty file.
            throw new ClassNameIsMissing(FileName);
        }
        public ConnectionFileManager(OnConnectionCreator ConnectionCreator, 
            OnDescriptorCollection DescriptorCollection)
        {
            mOnConnectionCreator = ConnectionCreator;
            mOnDescriptorCollection = DescriptorCollection;
        }
        
        public Guid Load(string FileName)
        {
            IDataRepository lRepository = new DataRepository();
            IData lLoadedData = lRepository.New();            

            if (!File.Exists(FileName))
                throw new FileNotFoundException(string.Format(Exceptions.FileNotFound, FileName));

            string[] lLines = File.ReadAllLines(FileName);
            string lClassName = GetClassName(lLines, FileName);
            // The delegates decide what is created and described; the file text itself only
            // supplies the class name and property lines.
            CDFConnection Connection = NewConnection(lClassName);
            IPropertyDescriptor[] lDescriptor = GetDescriptor(Connection);
            TextPropertyReader lReader = new TextPropertyReader(lDescriptor);
            lReader.Read(lLines, lLoadedData);
            // Parsing has to finish before Load, since the connection reads from the filled IData.
            Connection.Load(lLoadedData);
            return Connection.ID;
        }

        public void Save(string FileName, CDFConnection Connection, string ClassName)
        {
            IDataRepository lRepository = new DataRepository();
            IData lSaveData = lRepository.New();
            Connection.Save(lSaveData);

            TextPropertyWriter lWriter = new TextPropertyWriter(GetDescriptor(Connection));
            lWriter.Add(ClassName, lSaveData);

            // WriteAllLines creates the file or overwrites an existing one.
            File.WriteAllLines(FileName, lWriter.Lines);
        }
    }
}
