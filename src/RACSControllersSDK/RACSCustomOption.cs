/*
 * Represents one numbered, named on/off custom option and renders it as a configuration line;
 * lists of options sort by number in descending order.
 */
using System;

namespace RACSControllersSDK
{
    public class RACSCustomOption : IComparable<RACSCustomOption>
    {
        private int _number;
        private string _name;
        private bool _value;

        public RACSCustomOption(int nr, string name, bool val)
        {
            _number = nr;
            _name = name;
            _value = val;
        }   //RACSCustomOption constructor with parameters

        /// <summary>
        /// Writes the option as CustOption&lt;number&gt;_&lt;name&gt;=ON or OFF; for example,
        /// number 3, name Beep and value true give CustOption3_Beep=ON.
        /// </summary>
        public string ConfString()
        {
            string currstr;
            if (_value) currstr = "ON"; else currstr = "OFF";
            return String.Format("CustOption{0}_{1}={2}", _number, _name, currstr);
        }  //ConfString

        public string OptionName
        {
            get { return _name; }
            set { _name = value; }
        }  //OptionName

        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }  //Number

        public bool OptionValue
        {
            get { return _value; }
            set { _value = value; }
        }  //Value

        //descending sort
        public int CompareTo(RACSCustomOption other)
        {
            // Comparing other against this reverses the usual order, so Sort puts option 5 before
            // option 2.
            return (other._number.CompareTo(this._number));
        }  //comparison
    }  //RACSCustomOption
}  //namespace RACSControllersSDK
