//------------------------------------------------------------------------------
// Strongly typed access to Resources.resx: the ribbon's images (blank placeholders).
//------------------------------------------------------------------------------
namespace HRManagementSystem.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("HRManagementSystem.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Attendance1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Attendance1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Branch2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Branch2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DB
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DB", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Department
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Department", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Designation
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Designation", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EmpDetails
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EmpDetails", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LeaveLetter
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LeaveLetter", resourceCulture); }
        }

        internal static System.Drawing.Bitmap List
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("List", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Log
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Log", resourceCulture); }
        }

        internal static System.Drawing.Bitmap MonthRegister
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MonthRegister", resourceCulture); }
        }

        internal static System.Drawing.Bitmap OT
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("OT", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Payable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Payable", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Payed
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Payed", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Resignation
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Resignation", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SalHeads1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SalHeads1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SalSlip
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SalSlip", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Salary4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Salary4", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Shift1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Shift1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap desig
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("desig", resourceCulture); }
        }

        internal static System.Drawing.Bitmap holiday1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("holiday1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap if_User_22743
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("if_User_22743", resourceCulture); }
        }
    }
}
