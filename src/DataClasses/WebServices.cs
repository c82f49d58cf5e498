/*
 * Exposes a farm-coordination web service over ASMX: callers register farmers with hashed
 * credentials, add economic areas, crop types and dated farming plans, and read these back as
 * named DataTables. Every method opens its own LinqData context, so no state is shared between
 * calls, and writes go through InsertOnSubmit followed by SubmitChanges. Write methods other than
 * registration first call authUser, which looks up the user by name and checks the password
 * against the salted PBKDF2 value made by HashPassword. smsIO parses a text message of at most 160
 * characters into the same register and add-plan operations and returns short status strings.
 */
namespace agricoord.DataClasses
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Script.Services;
    using System.Linq;
    using System.Data.Linq;
    using System.Globalization;
    using System.Security.Cryptography;


    /// <summary>
    /// ScriptService lets browser script call these methods as well as SOAP clients; every method
    /// marked WebMethod is a remote entry point.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [ScriptService]
    public class WebServices : System.Web.Services.WebService
    {
        /// <summary>
        /// Also serves as the credential gate for the write methods and getFarmingplanbyfarmer; it
        /// never throws to its caller.
        /// </summary>
        [WebMethod]
        public bool authUser(string user, string password)
        {
            bool success = false;

            LinqData ld = new LinqData();

            try
            {
                // Single throws when no user, or more than one, has this name; the catch turns
                // that, a malformed stored hash or a database error into false.
                User authUser = ld.Users.Single(p => p.username == user);
                if (CheckPassword(password, authUser.password))
                {
                    success = true;
                }
                return success;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Location and size are required, while misc may be null; any failure in the insert
        /// returns false instead of a fault.
        /// </summary>
        [WebMethod]
        public bool addEconArea(string location, string size, string misc, string user, string password)
        {
            // Credentials are checked before the inputs, so a bad login and a missing field both
            // reach the caller as false.
            bool success = authUser(user, password);
            if (!success)
                return success;

            LinqData ld = new LinqData();
            
            if ((location == null) || (size == null))
                return false;

            try
            { 

            Econarea Area = new Econarea();

            Area.location = location;
            Area.size = size;
            Area.misc = misc;

            ld.Econareas.InsertOnSubmit(Area);
            ld.SubmitChanges();

            return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Creates a login and its farmer record in one submit: the User is attached through the
        /// Farmer's Users collection, so inserting the farmer also inserts the user. No existing
        /// credentials are required, and smsIO passes the caller's number as phonenumber.
        /// </summary>
        [WebMethod]
        public bool addFarmer(string user, string password, string name, int phonenumber, string contactdetails, int econarea)
        {



            LinqData ld = new LinqData();

            // name may be null here; user, password and contactdetails may not.
            if ((user == null) || (password == null) || (contactdetails == null))
                return false;

            try
            {
                //enter farmer and user details

                Farmer addFarmer = new Farmer();
                User addUser = new User();

                addUser.username = user;
                // Only the salted hash is stored, in the format CheckPassword reads back.
                addUser.password = HashPassword(password);
                addUser.farmerid = addFarmer.farmerid;


                addFarmer.name = name;
                addFarmer.phonenumber = phonenumber;
                addFarmer.contactdetails = contactdetails;
                addFarmer.econarea = econarea;
                addFarmer.Users.Add(addUser);

                ld.Farmers.InsertOnSubmit(addFarmer);

                ld.SubmitChanges();

                return true;
            }
            catch
            {
                return false;
            }


        }




        /// <summary>
        /// Returns a one-row table of the caller's own user and farmer fields, or null when the
        /// name is unknown, the password does not match or anything throws.
        /// </summary>
        [WebMethod]
        public DataTable getMyDetails(string user, string password)
        {
            DataTable Information = new DataTable();
            DataRow dataRow = Information.NewRow();


            LinqData ld = new LinqData();

            try
            {
                User authUser = ld.Users.Single(p => p.username == user);
                if (CheckPassword(password, authUser.password))
                {

                    Information.TableName = "Your Information";
                    Information.Columns.Add("userid", typeof(int));
                    Information.Columns.Add("login", typeof(string));
                    Information.Columns.Add("name", typeof(string));
                    Information.Columns.Add("contactdetails", typeof(string));
                    Information.Columns.Add("phonenumber", typeof(int));
                    Information.Columns.Add("econarea", typeof(long));

                    // userid is filled from farmerid, and the name, contact and phone come through
                    // the User's Farmer link.
                    dataRow["userid"] = authUser.farmerid;
                    dataRow["login"] = authUser.username;
                    dataRow["name"] = authUser.Farmer.name;
                    dataRow["econarea"] = authUser.Farmer.econarea;
                    dataRow["contactdetails"] = authUser.Farmer.contactdetails;
                    dataRow["phonenumber"] = authUser.Farmer.phonenumber;

                    Information.Rows.Add(dataRow);


                    return Information;
                }
                else
                    return null;

            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// econarea is stored as given; if the database rejects it, SubmitChanges throws and the
        /// method returns false.
        /// </summary>
        [WebMethod]
        public bool addCropType(int econarea, int price, string cropname, int maturationtime, string user, string password)
        {
            bool success = authUser(user, password);
            if (!success)
                return success;

            LinqData ld = new LinqData();

            if ((cropname == null))
                return false;

            try
            {

                plantinfo add = new plantinfo();

                add.econarea = econarea;
                add.price = price;
                add.cropname = cropname;
                add.maturationtime = maturationtime;

                ld.plantinfos.InsertOnSubmit(add);
                ld.SubmitChanges();

                return true;
            }
            catch
            {
                return false;
            }
        }

        [WebMethod]
        public DataTable listEconAreas()
        {
            LinqData ld = new LinqData();
            DataTable AreaArray = new DataTable();
            System.Collections.Generic.List<Econarea> findArea = null;
            // The query runs at ToList inside the try, so only database failures return null; with
            // no areas the result is a table with columns and no rows.
            try
            {
                findArea = ld.Econareas.ToList<Econarea>();
            }
            catch
            {
                return null;
            }

            AreaArray.TableName = "Economic Areas";
            AreaArray.Columns.Add("EconAreaId", typeof(int));
            AreaArray.Columns.Add("EconArea", typeof(string));
            AreaArray.Columns.Add("EconSize", typeof(string));

            DataRow dataRow;

            foreach (Econarea area in findArea)
            {
                dataRow = AreaArray.NewRow();

                // DataTable column lookup ignores case when only one column matches, so EconAreaID
                // reaches the EconAreaId column.
                dataRow["EconAreaID"] = area.econid;
                dataRow["EconArea"] = area.location;
                dataRow["EconSize"] = area.size;

                AreaArray.Rows.Add(dataRow);
            }

            return AreaArray;
        }

        [WebMethod]
        public DataTable listFarmersByEconArea(string qlocation)
        {
            LinqData ld = new LinqData();
            DataTable FarmerArray = new DataTable();
            DataRow dataRow;

            // The join is deferred: nothing reaches the database until the foreach inside the try,
            // so a failure there returns null rather than faulting. An unknown location gives an
            // empty table.
            IQueryable<Farmer> farmerList =
                from e in ld.Econareas
                join f in ld.Farmers on e.econid equals f.econarea
                where e.location == qlocation
                select f;

            FarmerArray.TableName = "Farmers in the Selected Economic Area";
            FarmerArray.Columns.Add("Farmer Name", typeof(string));
            FarmerArray.Columns.Add("Phone", typeof(int));

            try
            {
                foreach (Farmer q in farmerList)
                {
                    dataRow = FarmerArray.NewRow();

                    dataRow["Farmer Name"] = q.name;
                    dataRow["Phone"] = q.phonenumber;

                    FarmerArray.Rows.Add(dataRow);
                }
            }
            catch
            {
                return null;
            }

            return FarmerArray;
        }

        [WebMethod]
        public string smsIO(string inputSMS, int callerid)
        {
            String readString = inputSMS;

            // Because everything is uppercased, usernames and passwords sent by SMS are stored and
            // checked in upper case.
            readString = readString.ToUpper();     //case insensitive.
            int length = readString.Length;


            // The limit applies after uppercasing; a longer message is refused before any parsing.
            if (length > 160)
                return "LENGTH EXCEEDED";

            // Splitting on single spaces means two spaces in a row produce an empty word, which
            // changes the word count and makes the R and A checks fail.
            string[] words = readString.Split(new char[] { ' ' });

            int wordslength = words.Length;


            // Branches are tried in order, so HELP alone is matched before any branch reads
            // words[1]; HELP followed by anything other than R or A falls through to the final
            // null.
            if (words[0] == "HELP" && wordslength == 1)
            {
                return "Commands: R, register ; Q for top 3 crops in your area ; A add farming plan ";
            }
            else if (words[0] == "HELP" && words[1] == "R")
            {
                return "R USER PASS NAME CONTACT ECONAREA";
            }
            else if (words[0] == "HELP" && words[1] == "A")
            {
                return "A CROPTYPE ACRES USER PASSWORD";
            }



            else if (words[0] == "R" && wordslength == 6)
            {

                int econarea;
                // Expects R USER PASS NAME CONTACT ECONAREA; the econarea must parse as an int
                // before addFarmer runs, and callerid becomes the stored phone number. Either
                // failure gives the same reply.
                if (int.TryParse(words[5], out econarea) && addFarmer(words[1], words[2], words[3], callerid, words[4], econarea))
                    return "REGISTERED";
                else
                    return "REGISTER INPUT ERROR";

            }

            else if (words[0] == "A" && wordslength == 6)
            {
                DateTime date;            //create date time for plantdate.
                int croptype, acres;
                // Expects A CROPTYPE ACRES DATE USER PASS, with the date as exactly eight digits
                // in day, month, four-digit year order; the length test, the exact parse and both
                // number parses must all pass.
                if (words[3].Length != 8 || !DateTime.TryParseExact(words[3], "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                    || !int.TryParse(words[1], out croptype) || !int.TryParse(words[2], out acres))
                    return "ADD INPUT DEFECTIVE";

                if (addFarmingPlan(croptype, acres, date, words[4], words[5]))             //pass args to function, which checks for correct i parameters.
                    return "ADDED";
                else
                    return "ADD FAILURE";
            }
            else
                return null;
        }


        /// <summary>
        /// Lists name and maturation time of every crop type registered to the area with this
        /// location; the query is deferred, so database errors surface inside the try and return
        /// null.
        /// </summary>
        [WebMethod]
        public DataTable getCropsInArea(string eaname)
        {
            LinqData ld = new LinqData();
            DataTable CropArray = new DataTable();
            DataRow dataRow;

            IQueryable<plantinfo> cropInfo =
                from e in ld.Econareas
                join c in ld.plantinfos on e.econid equals c.econarea
                where e.location == eaname
                select c;

            CropArray.TableName = "Crops in the Selected Economic Area";
            CropArray.Columns.Add("Crop Name", typeof(string));
            CropArray.Columns.Add("Maturation Time", typeof(int));

            try
            {
                foreach (plantinfo q in cropInfo)
                {
                    dataRow = CropArray.NewRow();

                    dataRow["Crop Name"] = q.cropname;
                    dataRow["Maturation Time"] = q.maturationtime;

                    CropArray.Rows.Add(dataRow);
                }
            }
            catch
            {
                return null;
            }


            return CropArray;
        }

        /// <summary>
        /// Authenticates first, then records a plan against the farmer linked to that user; the
        /// crop type is stored as the number given.
        /// </summary>
        [WebMethod]
        public bool addFarmingPlan(int croptype, int acres, DateTime plantingdate, string user, string password)
        {

            bool success = authUser(user, password);
            if (!success)
                return success;

            LinqData ld = new LinqData();

            // Repeats the lookup authUser made, on this method's own context, to get the farmerid.
            User query = ld.Users.Single(p => p.username == user);
            try
            {
                Farmingplan addfarmingplan = new Farmingplan();

                addfarmingplan.croptype = croptype;
                addfarmingplan.acres = acres;
                addfarmingplan.plantingdate = plantingdate;
                addfarmingplan.farmerid = query.farmerid;

                ld.Farmingplans.InsertOnSubmit(addfarmingplan);
                ld.SubmitChanges();

                return true;
            }
            catch
            {
                return false;
            }





        }



        /// <summary>
        /// Returns one row per farming plan of the authenticated farmer, with the crop name looked
        /// up per plan, or null on a failed login or any error while reading.
        /// </summary>
        [WebMethod]
        public DataTable getFarmingplanbyfarmer(string user, string password)
        {
            if (!authUser(user, password))
                return null;

            LinqData ld = new LinqData();

            User userobject = ld.Users.Single(p => p.username == user);

            DataTable Info = new DataTable();
            // Deferred query: it runs when the foreach below enumerates it, inside the try.
            var q = ld.Farmingplans.Where(p => p.farmerid == userobject.farmerid);

            Info.TableName = "Farming plan by this farmer";
            Info.Columns.Add("Crop Name", typeof(string));
            Info.Columns.Add("Planting Date", typeof(DateTime));
            // number holds the acres of the plan.
            Info.Columns.Add("number", typeof(int));
            plantinfo crop;
            try
            {

                foreach (Farmingplan p in q)
                {
                    // Single needs exactly one plantinfo with this croptype; none or several
                    // throws, and the whole table is discarded as null.
                    crop = ld.plantinfos.Single(d => d.croptype == p.croptype);
                    DataRow s = Info.NewRow();
                    s["Crop Name"] = crop.cropname;
                    s["Planting Date"] = p.plantingdate;
                    s["number"] = p.acres;
                    Info.Rows.Add(s);

                }
            }
            catch
            {
                return null;
            }

            return Info;
        }

        // A password is kept as a salted PBKDF2 hash: the salt, then the hash, in Base64 (48 characters).
        private const int SaltSize = 16, HashSize = 20, Iterations = 10000;

        /// <summary>
        /// Rfc2898DeriveBytes makes a random 16-byte salt here; the 36 stored bytes are that salt
        /// followed by the first 20 derived bytes, which CheckPassword splits at SaltSize.
        /// </summary>
        private static string HashPassword(string password)
        {
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(password, SaltSize, Iterations))
            {
                byte[] stored = new byte[SaltSize + HashSize];
                derive.Salt.CopyTo(stored, 0);
                derive.GetBytes(HashSize).CopyTo(stored, SaltSize);
                return Convert.ToBase64String(stored);
            }
        }

        /// <summary>
        /// Re-derives with the stored salt and the same iteration count, then compares the result
        /// against the stored hash.
        /// </summary>
        private static bool CheckPassword(string password, string hashed)
        {
            // A value that is not valid Base64, or shorter than the salt, throws here; authUser's
            // catch turns that into a failed login.
            byte[] stored = Convert.FromBase64String(hashed);
            byte[] salt = new byte[SaltSize];
            Array.Copy(stored, salt, SaltSize);
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(password, salt, Iterations))
            {
                byte[] hash = derive.GetBytes(HashSize);
                // Starts nonzero when the decoded length is not 36, and each byte difference is
                // ORed in without an early exit, so the loop takes the same time wherever the
                // first mismatch is.
                int difference = stored.Length ^ (SaltSize + HashSize);
                for (int i = 0; i < HashSize; i++)
                    difference |= hash[i] ^ stored[SaltSize + i];
                return difference == 0;
            }
        }



    }


}
