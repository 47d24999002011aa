namespace AutoZipper
{
    /// <summary>
    /// One saved project. The list of these is stored as JSON in the settings file.
    /// </summary>
    public class Settings
    {
        
            /// <summary>
            /// title of task
            /// </summary>
            public string title = "";
            
            /// <summary>
            /// destination project file, gets converted to json
            /// </summary>
            public string destProj = "";
     
            /// <summary>
            /// destination zip file
            /// </summary>
            public string destZip = "";
        
    }
}
