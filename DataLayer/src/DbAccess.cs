/*
 * Wraps one data context and exposes it as lookup, save and count methods for users and roles, PIN
 * categories, types, requests, generated batches and their details, location and facility lists,
 * and third-party, agency and desk-officer sign-ups. Most single-row lookups use SingleOrDefault
 * and, when nothing matches, hand back a placeholder whose id is 0 instead of null, so callers
 * test id > 0. Writes are saved inside the method that makes them. The PIN methods fit a sequence:
 * a request saved by session, its payment code recorded, a batch and its details saved, detail
 * statuses changed, then a PIN value checked through joins across these tables.
 */
using BusinessLogic;
using BusinessLogic.PINEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DataLayer
{
    public class DbAccess
    {
        /// <summary>
        /// Created once per DbAccess and shared by every method, so entities one method returns
        /// stay tracked and an edit to them is written by the next SaveChanges any method here
        /// makes.
        /// </summary>
        private dbModel dbContext;
        public DbAccess()
        {
            this.dbContext = new dbModel();
        }
        /// <summary>
        /// Never returns null: a missing user and any exception during the lookup both yield a new,
        /// empty AspNetUser, so callers cannot tell them apart. Two users with the same name make
        /// SingleOrDefault throw, which also lands in the catch.
        /// </summary>
        public AspNetUser GetCurrentUserInfo(string userName)
        {
            AspNetUser aspUser = new AspNetUser();
            try
            {
                aspUser = dbContext.AspNetUsers.SingleOrDefault(u => u.UserName == userName) ?? new AspNetUser();
            }
            catch (Exception)
            {
                aspUser = new AspNetUser();
            }
            return aspUser;
        }

        /// <summary>
        /// userRoleId is read after SaveChanges, so a key the store sets on insert is what the
        /// caller gets back.
        /// </summary>
        public long SaveUserRole(UserRole userRole)
        {
            dbContext.UserRoles.Add(userRole);
            dbContext.SaveChanges();
            return userRole.userRoleId;
        }

        public List<Role> GetAllRoles()
        {
            return dbContext.Roles.ToList();
        }


        /// <summary>
        /// Matches any user whose name contains the typed text, sorted by name; the facility and
        /// program searches below follow the same pattern.
        /// </summary>
        public List<AspNetUser> GetUserTypeaheadSearchList(string userText)
        {
            return dbContext.AspNetUsers.Where(r => r.UserName.Contains(userText)).OrderBy(p => p.UserName).ToList() ?? new List<AspNetUser>();
        }

        public List<ProviderFacility> GetTypeaheadFacilitySearchList(string userText)
        {
            return dbContext.ProviderFacilities.Where(r => r.facilityName.Contains(userText)).OrderBy(p => p.facilityName).ToList() ?? new List<ProviderFacility>();
        }

        public List<Program> GetTypeaheadProgramSearchList(string userText)
        {
            return dbContext.Programs.Where(r => r.programName.Contains(userText)).OrderBy(p => p.programName).ToList() ?? new List<Program>();
        }

        public List<UserRole> GetCurrentUserRoles(string userId)
        {
            return dbContext.UserRoles.Where(ur => ur.userId == userId).ToList();
        }

        /// <summary>
        /// Removes every role row for the user in one save; a user with no roles saves nothing and
        /// does not fail.
        /// </summary>
        public void DeleteCurrentUserRole(string userId)
        {
            List<UserRole> userRole = dbContext.UserRoles.Where(ur => ur.userId == userId).ToList();
            dbContext.UserRoles.RemoveRange(userRole);
            dbContext.SaveChanges();
        }

        public List<UserCompany> GetUserBase()
        {
            return dbContext.UserCompanies.ToList() ?? new List<UserCompany>();
        }

        public List<PINCategory> GetAllPinCategory()
        {
            return dbContext.PINCategories.ToList();
        }
        public List<PINType> GetPinTypeByCateg(int categId)
        {
            return dbContext.PINTypes.Where(r => r.pinCategoryId == categId).ToList();
        }
        public List<HealthZone> GetAllHealthZone()
        {
            return dbContext.HealthZones.ToList();
        }
        public List<localGovt> GetAllLGAByHelathZone(int zoneId)
        {
            return dbContext.localGovts.Where(r => r.healthZoneId == zoneId).ToList();
        }
        public List<Ward> GetAllWardByLga(int lgaId)
        {
            return dbContext.Wards.Where(r => r.lgaId == lgaId).ToList();
        }
        public List<Ward> GetAllWards()
        {
            return dbContext.Wards.ToList();
        }

        /// <summary>
        /// Only facilities flagged allowSubscribe == 1 are offered for the ward.
        /// </summary>
        public List<ProviderFacility> GetAllFacilityInWard(int wardId)
        {
            return dbContext.ProviderFacilities.Where(r => r.wardId == wardId && r.allowSubscribe == 1).ToList();
        }
        public List<ProviderFacility> GetAllFacilityAccredited()
        {
            return dbContext.ProviderFacilities.Where(r => r.accredationStatus == 1).ToList();
        }
        /// <summary>
        /// Upserts by sessionId. When no row has the session, the placeholder's empty sessionId
        /// selects the insert branch: the incoming request gets status 1 and is added. When one
        /// exists, only wardId and pintTypeId are copied onto it, so other fields in pinRequest are
        /// ignored. The id returned is the new row's id after saving, or the existing row's id; a
        /// second call with the same session returns the first call's id.
        /// </summary>
        public long SavePinRequest(PinRequest pinRequest)
        {
            PinRequest pinReq = dbContext.PinRequests.SingleOrDefault(r => r.sessionId == pinRequest.sessionId) ?? new PinRequest() { id = 0, sessionId = "" };
            bool isNew = false;
            if (pinReq.sessionId == "")
            {
                pinRequest.status = 1;
                dbContext.PinRequests.Add(pinRequest);
                isNew = true;
            }
            else
            {
                pinReq.wardId = pinRequest.wardId;
                pinReq.pintTypeId = pinRequest.pintTypeId;
            }
            dbContext.SaveChanges();
            if (isNew)
            {
                return pinRequest.id;
            }
            else
            {
                return pinReq.id;
            }

        }
        /// <summary>
        /// Records payment only for an existing request; an unknown id changes nothing and raises
        /// nothing. paymentMode and paymentStatus are set to Online and Paid whatever pinReqPayment
        /// holds.
        /// </summary>
        public void UpdatePaymentRefCode(PinRequest pinReqPayment)
        {
            PinRequest pinRequest = dbContext.PinRequests.SingleOrDefault(r => r.id == pinReqPayment.id) ?? new PinRequest() { id = 0 };
            if (pinRequest.id > 0)
            {
                pinRequest.paymentRefCode = pinReqPayment.paymentRefCode;
                pinRequest.paymentMode = "Online";
                pinRequest.paymentStatus = "Paid";
                dbContext.SaveChanges();
            }
        }
        /// <summary>
        /// Returns a request with id 0 when the session has none.
        /// </summary>
        public PinRequest GetPINRequestForProcessing(string sessionId)
        {
            return dbContext.PinRequests.SingleOrDefault(r => r.sessionId == sessionId) ?? new PinRequest() { id = 0 };
        }
        public PINType GetPINType(int pinTypeId)
        {
            return dbContext.PINTypes.SingleOrDefault(r => r.id == pinTypeId) ?? new PINType() { id = 0 };
        }
        public long SaveGeneratedPinBatchNo(GeneratedPIN batchNo)
        {
            dbContext.GeneratedPINs.Add(batchNo);
            dbContext.SaveChanges();
            return batchNo.id;
        }
        /// <summary>
        /// Returns the count of the list given, which equals the rows added when the save succeeds;
        /// an empty list saves nothing and returns 0.
        /// </summary>
        public long SaveGeneratedPINDetail(List<GeneratedPINDetail> detail)
        {
            dbContext.GeneratedPINDetails.AddRange(detail);
            dbContext.SaveChanges();
            return detail.Count();
        }
        /// <summary>
        /// True once a batch row exists for the request; more than one such row makes
        /// SingleOrDefault throw instead of answering.
        /// </summary>
        public bool IsAlreadyGenerated(long requestId)
        {
            bool isExist = false;
            GeneratedPIN gpin = dbContext.GeneratedPINs.SingleOrDefault(r => r.requestId == requestId) ?? new GeneratedPIN() { id = 0 };
            if (gpin.id > 0)
            {
                isExist = true;
            }
            return isExist;
        }
        /// <summary>
        /// Does nothing for an unknown serial id; otherwise sets status and activation and sets
        /// markForUpdate to 1 in one save.
        /// </summary>
        public void UpdatePINStatus(long pinSerialId, int statusNo, bool isActivated)
        {
            GeneratedPINDetail pinDetail = dbContext.GeneratedPINDetails.SingleOrDefault(r => r.id == pinSerialId) ?? new GeneratedPINDetail() { id = 0 };
            if (pinDetail.id > 0)
            {
                pinDetail.status = statusNo;
                pinDetail.isActivated = isActivated;
                pinDetail.markForUpdate = 1;
                dbContext.SaveChanges();
            }
        }
        /// <summary>
        /// No placeholder here: the session must already have exactly one batch, since a missing
        /// batch leaves .id read on null and a duplicate makes SingleOrDefault throw.
        /// </summary>
        public long GetGenerationBatchId(string sessionId)
        {
            return dbContext.GeneratedPINs.SingleOrDefault(r => r.sessionId == sessionId).id;
        }
        /// <summary>
        /// Returns only details in the batch whose status is 2; other statuses are left out.
        /// </summary>
        public List<GeneratedPINDetail> GetPINDetail(long batchId)
        {
            return dbContext.GeneratedPINDetails.Where(r => r.generatedBatchNo == batchId && r.status == 2).ToList();
        }
        /// <summary>
        /// The generated PIN detail with this value, joined to its batch, request, PIN type and
        /// category; a detail missing any of these is left out.
        /// </summary>
        public List<PinValidation> GetValidPIN(string pinValue)
        {
            // The joined rows are loaded by the first ToList and mapped into PinValidation in
            // memory, where nulls fall back to false, 0 or default(DateTime). The (long?) casts
            // give each join the same key type on both sides. A value shared by several details
            // yields several results; an unknown value yields an empty list.
            return (from d in dbContext.GeneratedPINDetails
                    join g in dbContext.GeneratedPINs on d.generatedBatchNo equals (long?)g.id
                    join r in dbContext.PinRequests on g.requestId equals (long?)r.id
                    join t in dbContext.PINTypes on r.pintTypeId equals (long?)t.id
                    join c in dbContext.PINCategories on t.pinCategoryId equals (long?)c.id
                    where d.pinValue == pinValue
                    select new { d, g, r, t, c }).ToList()
                    .Select(x => new PinValidation()
                    {
                        PinDetailId = x.d.id,
                        PinRequestId = x.r.id,
                        PinValue = x.d.pinValue,
                        PinTypeId = (int)x.t.id,
                        PinCategoryId = (int)x.c.id,
                        IsActivated = x.d.isActivated ?? false,
                        Status = (int)(x.d.status ?? 0),
                        PinCategoryName = x.c.categoryName,
                        PinTypeName = x.t.pinTypeName,
                        GeneratedDate = x.g.generatedDate ?? default(DateTime),
                        PinCost = x.d.cost ?? 0,
                        FormalMultiplierPercentCost = x.t.multiplier ?? 0
                    }).ToList();
        }
        /// <summary>
        /// Matches on userName or email. A match is returned as stored, with no fields updated and
        /// nothing saved; otherwise tpa gets a fresh GUID sessionId, is inserted and returned. Two
        /// rows matching, one by name and another by email, make SingleOrDefault throw.
        /// </summary>
        public TPADetail SaveTPA(TPADetail tpa)
        {
            bool isNew = true;
            TPADetail tpaDetail = dbContext.TPADetails.SingleOrDefault(r => (r.userName == tpa.userName || r.email == tpa.email)) ?? new TPADetail { id = 0 };
            if (tpaDetail.id > 0)
            {
                isNew = false;
            }
            else
            {
                tpa.sessionId = Guid.NewGuid().ToString();
                dbContext.TPADetails.Add(tpa);
                dbContext.SaveChanges();
            }
            if (isNew)
            {
                return tpa;
            }
            else
            {
                return tpaDetail;
            }
        }

        /// <summary>
        /// Each count below loads its whole table and counts the rows in memory, with no filter.
        /// </summary>
        public int GetTotalFacilityCount()
        {
            return dbContext.ProviderFacilities.ToList().Count();
        }
        public int GetTotalHMOs()
        {
            return dbContext.TPADetails.ToList().Count();
        }
        public int GetTotalPremiumUsed()
        {
            return dbContext.UsedPremiumPinHistories.ToList().Count();
        }
        public int GetTotalPrincipal()
        {
            return dbContext.Enrollees.ToList().Count();
        }
        public int GetTotalDependent()
        {
            return dbContext.Dependents.ToList().Count();
        }
        public int GetTotalSpouse()
        {
            return dbContext.Spouses.ToList().Count();
        }
        /// <summary>
        /// Inserts only when officer.id matches no stored row, as with a new object whose id is 0;
        /// an existing officer is left unchanged.
        /// </summary>
        public void SaveProviderFacilityDeskOfficer(ProviderDeskOfficer officer)
        {
            ProviderDeskOfficer deskOfficer = dbContext.ProviderDeskOfficers.SingleOrDefault(r => r.id == officer.id) ?? new ProviderDeskOfficer { id = 0 };
            if (deskOfficer.id <= 0)
            {
                officer.sessionId = Guid.NewGuid().ToString();
                dbContext.ProviderDeskOfficers.Add(officer);
                dbContext.SaveChanges();
            }
        }
        public List<ProviderDeskOfficer> GetProviderFacilityDeskOfficer()
        {
            return dbContext.ProviderDeskOfficers.ToList();
        }
        /// <summary>
        /// Like SaveTPA without a return value: a match on userName or email means no insert and no
        /// update.
        /// </summary>
        public void SaveAgencyDetail(AgencyUserDetail agency)
        {
            AgencyUserDetail agencyDetail = dbContext.AgencyUserDetails.SingleOrDefault(r => (r.userName == agency.userName || r.email == agency.email)) ?? new AgencyUserDetail { id = 0 };
            if (agencyDetail.id <= 0)
            {
                agency.sessionId = Guid.NewGuid().ToString();
                dbContext.AgencyUserDetails.Add(agency);
                dbContext.SaveChanges();
            }
        }
        public List<Company> GetAllCompany()
        {
            return dbContext.Companies.ToList();
        }
    }
}
