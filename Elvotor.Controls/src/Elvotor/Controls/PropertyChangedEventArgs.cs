namespace Elvotor.Controls
{
    /// <summary>
    /// Carries the name of the changed property and its new value, so a handler of
    /// <see cref="PropertyChangedEventHandler"/> can apply the change without reading it back.
    /// </summary>
    public class PropertyChangedEventArgs : System.EventArgs
    {
        private string propertyName;
        private object value;

        public PropertyChangedEventArgs(string propertyName, object value)
        {
            this.propertyName = propertyName;
            this.value = value;
        }

        public string PropertyName
        {
            get { return this.propertyName; }
        }

        public object Value
        {
            get { return this.value; }
        }
    }
}
