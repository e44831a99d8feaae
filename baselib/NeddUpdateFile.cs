/*
 * Holds one file entry (name, relative path, its FileUnit, a selection flag and a status text) and
 * raises PropertyChanged only when Status is assigned, so bound views refresh just that field.
 */
using System.ComponentModel;

namespace baselib
{
    public class NeddUpdateFile : INotifyPropertyChanged
    {
        private string _status;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// New entries start checked, and Status is set through its property, so the initial text
        /// already raises a notification.
        /// </summary>
        public NeddUpdateFile(string filename, string relitivepath, FileUnit fUnit) 
        {
            FileName = filename;
            RelitiveFilePath = relitivepath;
            IsChecked = true;
            fileUnit = fUnit;
            Status = "未上传";
        }

        public FileUnit fileUnit { get; set; }
        public bool IsChecked { get; set; }
        public string FileName { get; set; }
        public string RelitiveFilePath { get; set; }
        public string Status 
        { get { return _status; } 
          set 
            {
               _status = value;
                // Raises on every assignment, even when the new text equals the old one.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Status"));
                }
            }
        }
        
    }
}
