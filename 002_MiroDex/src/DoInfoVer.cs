/*
 * Loads settings from an XML file in the application's base directory into one shared, lazily
 * created instance, and can show a configured message a limited number of times. GetDoInfoVer
 * creates the instance and calls Read once. Read fills the public properties and the private
 * message fields from the attributes of the first Info element under config. ShowMes compares the
 * stored index with the limit, and after showing the message Write saves the index plus one back
 * to the file. ClearDoInfoVer drops the instance so that the next GetDoInfoVer reads the file
 * again.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace MiroDex
{
    internal class DoInfoVer
    {
        private string _Mes;
        private int _Num;
        private int _Index;
        private string _xmlPath;
        private static DoInfoVer _info;

        public string DngVersions
        {
            get; private set;
        }

        public string DngMaxVersions
        {
            get; private set;
        }

        public string Dng
        {
            get; private set;
        }

        public double NetVersions
        {
            get; private set;
        }

        public bool IsReadSucceed
        {
            get; private set;
        }

        private DoInfoVer()
        {
            // ApplicationBase is joined to the file name directly, so the path relies on it ending
            // in a directory separator.
            _xmlPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "YXVerifyNet.xml";
        }

        private bool Read()
        {
            try
            {
                if (File.Exists(_xmlPath))
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, loading fetches no external DTDs or entities.
                    doc.XmlResolver = null;
                    doc.Load(_xmlPath);
                    XmlAttributeCollection attributes = doc.SelectSingleNode("config//Info")?.Attributes;
                    // MesDng and NetVersions are dereferenced without a null check, so a missing
                    // attribute throws and Read ends in the catch with false.
                    string mesDng = attributes["MesDng"].Value;
                    string netVersions = attributes["NetVersions"].Value;
                    string mes = attributes["Mes"]?.Value;
                    string index = attributes["Index"]?.Value;
                    string num = attributes["Num"]?.Value;
                    string dngVersions = attributes["DngVersions"]?.Value;
                    string dngMaxVersions = attributes["DngMaxVersions"]?.Value;
                    // Invariant culture makes "4.8" parse the same on any locale.
                    NetVersions = double.Parse(netVersions, CultureInfo.InvariantCulture);
                    Dng = mesDng;
                    DngVersions = dngVersions;
                    DngMaxVersions = dngMaxVersions;
                    // All three attributes must exist; otherwise _Mes stays null and ShowMes never
                    // shows anything.
                    if (mes != null && index != null && num != null)
                    {
                        _Mes = mes;
                        _Index = int.Parse(index);
                        _Num = int.Parse(num);
                    }
                    IsReadSucceed = true;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // IsReadSucceed stays false, but properties assigned before the failure keep their
                // values.
                MessageBox.Show(ex.ToString());
            }
            return false;
        }

        private void Write()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(_xmlPath);
                (doc.SelectSingleNode("config//Info")?.Attributes)["Index"].Value = (_Index + 1).ToString();
                doc.Save(_xmlPath);
            }
            catch (Exception)
            {
            }
        }

        public void ShowMes()
        {
            try
            {
                // Example: Index 0 and Num 2 show the message and save 1; the next read shows it
                // and saves 2; after that 2 < 2 fails and it stops.
                if (IsReadSucceed && _Mes != null && _Index < _Num)
                {
                    MessageBox.Show(_Mes);
                    Write();
                }
            }
            catch (Exception)
            {
            }
        }

        internal static DoInfoVer GetDoInfoVer()
        {
            if (_info == null)
            {
                _info = new DoInfoVer();
                _info.Read();
            }
            return _info;
        }

        internal static void ClearDoInfoVer()
        {
            _info = null;
        }
    }
}
