/*
 * Stores one weight string and raises PropertyChanged, named "Weight", only when a new value
 * differs from the current one, so bound views refresh once per real change.
 */
using System.ComponentModel;

namespace ITAD
{
    // 저울에서 받은 마지막 프레임
    public class Cargo : INotifyPropertyChanged
    {
        private string weight;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Weight
        {
            get { return weight; }
            set
            {
                if (weight == value)
                    return;

                weight = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Weight"));
            }
        }
    }
}
