// Stand-in for the central portal, which can't be had here: a console program on HttpListener,
// bound to 127.0.0.1 on the port given as its argument, that serves the two calls the station
// makes (api/Data/SaveData from Upload Records, api/Data/FilterNewData from Get Records). It keeps
// its own central store through the same DataLayer model, in the SQLite file beside it that its
// config names, made on the first start from the station's schema and seed plus seed.sql here.
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Text;
using DataLayer;
using Newtonsoft.Json;
using RenviTec;

namespace Portal
{
    /// <summary>
    /// What Upload Records sends: the signed-in station user's id beside the records.
    /// </summary>
    public class Upload : UploadEntity
    {
        public long id { get; set; }
    }

    public static class Portal
    {
        public static void Main(string[] args)
        {
            if (LocalStore.EnsureCreated())
            {
                using (var reader = new StreamReader(typeof(Portal).Assembly.GetManifestResourceStream("portal-seed.sql")))
                {
                    new dbModel().Database.ExecuteSqlCommand(reader.ReadToEnd());
                }
            }
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Portal stand-in listening on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                var context = listener.GetContext();
                ResponseMessage answer;
                try
                {
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    switch (context.Request.Url.AbsolutePath)
                    {
                        case "/api/Data/SaveData":
                            answer = SaveData(JsonConvert.DeserializeObject<Upload>(body));
                            break;
                        case "/api/Data/FilterNewData":
                            answer = FilterNewData(JsonConvert.DeserializeObject<GetRecordModel>(body));
                            break;
                        default:
                            context.Response.StatusCode = 404;
                            answer = new ResponseMessage() { message = "Not found" };
                            break;
                    }
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    answer = new ResponseMessage() { message = ex.GetBaseException().Message };
                }
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// Stores each record sent (a new one is inserted, a known one updated), gives members
        /// that have none an enrollment number, a year's cover and the HMO of the station user's
        /// company, copies the member's number onto prints, photos and facility subscriptions,
        /// and answers with the stored records.
        /// </summary>
        public static ResponseMessage SaveData(Upload upload)
        {
            var db = new dbModel();
            var user = db.DesktopUsers.FirstOrDefault(u => u.id == upload.id);
            var saved = new UploadEntity();
            saved.enrollees = Each(upload.enrollees, item =>
            {
                var row = Save(db, db.Enrollees, item, r => r.sessionId == item.sessionId);
                if (string.IsNullOrEmpty(row.enrolleeNumber))
                {
                    row.enrolleeNumber = "P" + row.id.ToString("D7");
                    row.expiry = DateTime.Today.AddYears(1);
                    row.hmoId = user == null ? null : user.companyTypeId;
                }
                return row;
            });
            saved.spouse = Each(upload.spouse, item =>
            {
                var row = Save(db, db.Spouses, item, r => r.sessionId == item.sessionId);
                if (string.IsNullOrEmpty(row.spouseEnrollmentNumber))
                {
                    row.spouseEnrollmentNumber = "S" + row.id.ToString("D7");
                    row.expiry = DateTime.Today.AddYears(1);
                }
                return row;
            });
            saved.dependents = Each(upload.dependents, item =>
            {
                var row = Save(db, db.Dependents, item, r => r.sessionId == item.sessionId);
                if (string.IsNullOrEmpty(row.dependentEnrollmentNumber))
                {
                    row.dependentEnrollmentNumber = "D" + row.id.ToString("D7");
                    row.expiry = DateTime.Today.AddYears(1);
                }
                return row;
            });
            db.SaveChanges();
            saved.fingerprint = Each(upload.fingerprint, item =>
            {
                var row = Save(db, db.FingerPrints, item, r => r.enroleeFingerPrintId == item.enroleeFingerPrintId);
                row.enrolleeNumber = NumberOf(db, row.enrolleeSessionid) ?? row.enrolleeNumber;
                return row;
            });
            saved.employeePhoto = Each(upload.employeePhoto, item =>
            {
                var row = Save(db, db.EmployeePhotoes, item, r => r.enroleePhotoId == item.enroleePhotoId);
                row.enrolleeNumber = NumberOf(db, row.enrolleeSessionid) ?? row.enrolleeNumber;
                return row;
            });
            saved.facility = Each(upload.facility, item =>
            {
                var row = Save(db, db.SubscribedFacilities, item, r => r.sessionId == item.sessionId);
                row.enrollmentNumber = NumberOf(db, row.enrolleeSessionid) ?? row.enrollmentNumber;
                return row;
            });
            db.SaveChanges();
            return new ResponseMessage() { message = "Upload completed", data = saved };
        }

        /// <summary>
        /// Answers with the records of each kind asked for. Members are those of the sector: all
        /// (0), the principals of the MDA (1) or of the LGA and ward (2), with their spouses and
        /// dependents; subscriptions, photos and prints are those of the members.
        /// </summary>
        public static ResponseMessage FilterNewData(GetRecordModel filter)
        {
            var db = new dbModel();
            string mda = filter.mdaId.ToString();
            var principals = db.Enrollees.Where(r => filter.sectorId == 0 || (filter.sectorId == 1 && r.mda == mda)
                || (filter.sectorId == 2 && r.lgaId == filter.lgaId && r.wardId == filter.wardId)).ToList();
            var sessions = principals.Select(r => r.sessionId).ToList();
            var spouses = db.Spouses.Where(r => filter.sectorId == 0 || sessions.Contains(r.enrolleeSessionid)).ToList();
            var dependents = db.Dependents.Where(r => filter.sectorId == 0 || sessions.Contains(r.enrolleeSessionid)).ToList();
            var members = sessions.Concat(spouses.Select(r => r.sessionId)).Concat(dependents.Select(r => r.sessionId)).ToList();

            var data = new UploadEntity();
            data.enrollees = filter.principal == 1 ? principals : null;
            data.spouse = filter.spouse == 1 ? spouses : null;
            data.dependents = filter.dependent == 1 ? dependents : null;
            data.facility = filter.facility == 1 ? db.SubscribedFacilities.Where(r => members.Contains(r.enrolleeSessionid)).ToList() : null;
            data.employeePhoto = filter.photo == 1 ? db.EmployeePhotoes.Where(r => members.Contains(r.enrolleeSessionid)).ToList() : null;
            data.fingerprint = filter.biometric == 1 ? db.FingerPrints.Where(r => members.Contains(r.enrolleeSessionid)).ToList() : null;
            data.facilities = filter.facilities == 1 ? new DbAccess().GetAllFacilityAccredited() : null;
            data.DesktopUser = filter.users == 1 ? db.DesktopUsers.ToList() : null;
            data.pinRequest = filter.pins == 1 ? db.PinRequests.ToList() : null;
            data.generatedPin = filter.pins == 1 ? db.GeneratedPINs.ToList() : null;
            data.generatedPinDetail = filter.pins == 1 ? db.GeneratedPINDetails.ToList() : null;
            data.ministries = filter.mda == 1 ? db.Ministries.ToList() : null;
            return new ResponseMessage() { message = "Records downloaded", data = data };
        }

        private static List<T> Each<T>(List<T> items, Func<T, T> save)
        {
            return items == null ? null : items.Select(save).ToList();
        }

        /// <summary>
        /// Inserts the record, or copies it onto the stored one that is the same by the given
        /// rule; either way it is saved at once, so a new row has its id.
        /// </summary>
        private static T Save<T>(dbModel db, DbSet<T> set, T item, Expression<Func<T, bool>> same) where T : class
        {
            var id = typeof(T).GetProperty("id");
            T stored = set.FirstOrDefault(same);
            if (stored == null)
            {
                stored = set.Add(item);
            }
            else
            {
                id.SetValue(item, id.GetValue(stored));
                db.Entry(stored).CurrentValues.SetValues(item);
            }
            db.SaveChanges();
            return stored;
        }

        private static string NumberOf(dbModel db, string memberSessionId)
        {
            return db.Enrollees.Where(r => r.sessionId == memberSessionId).Select(r => r.enrolleeNumber)
                .Concat(db.Spouses.Where(r => r.sessionId == memberSessionId).Select(r => r.spouseEnrollmentNumber))
                .Concat(db.Dependents.Where(r => r.sessionId == memberSessionId).Select(r => r.dependentEnrollmentNumber))
                .FirstOrDefault();
        }
    }
}
