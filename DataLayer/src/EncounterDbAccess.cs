/*
 * Provides data access for clinical encounters, their drug, lab, diagnosis, radiology and service
 * lines, approvals and prior authorization codes, along with the lookup lists those lines refer
 * to. Every method works through one dbModel context that the constructor creates, so entities
 * read in one call stay tracked for later calls on the same instance. Each Save method follows one
 * pattern: it finds a row by id or sessionId, copies a fixed set of fields onto it if found, and
 * otherwise inserts the argument with a fresh sessionId and timestamp. GetFull methods load two
 * whole lists into memory and inner-join them into combined view objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataLayer
{
    public class EncounterDbAccess
    {
        /// <summary>
        /// Shared by every method and never disposed here, so changes tracked by one call are
        /// flushed by the next SaveChanges on this instance; if SaveChanges throws, an added entity
        /// stays tracked and is sent again on the next save.
        /// </summary>
        private dbModel encounterDBContext;
        public EncounterDbAccess()
        {
            encounterDBContext = new dbModel();
        }

        /// <summary>
        /// Loads the whole EncounterVisits table into a new list with no filter or ordering.
        /// </summary>
        public List<EncounterVisit> GetAllEncounters()
        {
            return encounterDBContext.EncounterVisits.ToList();
        }

        /// <summary>
        /// Returns the query itself, typed as object, not a single visit: nothing is read from the
        /// database until the caller enumerates it, and enumerating yields zero or one visit per
        /// matching id.
        /// </summary>
        public object GeEncounter(int id)
        {
            return encounterDBContext.EncounterVisits.Where(e => e.id == id);
        }

        /// <summary>
        /// Upsert for a visit; for example, if row 7 exists and the argument has id 7, only
        /// isRefferal, isRepeatVisit and status are copied onto row 7 and that tracked row is
        /// returned, so other changed fields on the argument are dropped.
        /// </summary>
        public EncounterVisit SaveEncounter(EncounterVisit encounter)
        {
            Boolean isNew = false;
            // A row matches on either key, so a caller can update knowing only the sessionId; if
            // the id matches one row and the sessionId another, SingleOrDefault throws
            // InvalidOperationException.
            var encounterEntity = encounterDBContext.EncounterVisits.SingleOrDefault(r => r.id == encounter.id || r.sessionId == encounter.sessionId);
            // The placeholder with id 0 is never added to the context; it only steers control into
            // the insert branch below.
            if (encounterEntity == null)
            {
                encounterEntity = new EncounterVisit();
                encounterEntity.id = 0;
            }

            // A found row always takes this branch unless its stored id is zero or less, in which
            // case the argument is inserted as a new row.
            if (encounterEntity.id > 0)
            {
                encounterEntity.isRefferal = encounter.isRefferal;
                encounterEntity.isRepeatVisit = encounter.isRepeatVisit;
                encounterEntity.status = encounter.status;
            }
            else
            {
                isNew = true;
                encounter.tsDate = DateTime.Now;
                // Any sessionId the caller supplied is overwritten, so a new row always gets a
                // fresh GUID string as its second lookup key.
                encounter.sessionId = Guid.NewGuid().ToString();
                encounterDBContext.EncounterVisits.Add(encounter);
            }
            // Runs on both branches; on update it writes the copied fields of the tracked row, on
            // insert it writes the added argument.
            encounterDBContext.SaveChanges();
            // A new row returns the caller's own object, which now carries the generated sessionId
            // and tsDate; an update returns the separate tracked entity instead.
            if (isNew)
            {
                return encounter;
            }
            return encounterEntity;
        }


        /// <summary>
        /// This and the other unfiltered GetAll lookups each read their entire table into a list;
        /// the GetFull methods call them, so each join reads both tables in full.
        /// </summary>
        public List<LabService> GetAllLabTests()
        {          
              return encounterDBContext.LabServices.ToList();            
        }   
        public List<InvestigationCategory> GetAllInvestigations()
        {
            return encounterDBContext.InvestigationCategories.ToList();
        }

        public List<Drug> GetAllDrugs()
        {
             return encounterDBContext.Drugs.ToList();              
        }        
        public List<DrugDosageForm> GetAllDosageForm()
        {           
              return encounterDBContext.DrugDosageForms.ToList();            
        }        
         public List<DrugStrength> GetAllDrugStrength()
        {            
                return encounterDBContext.DrugStrengths.ToList();            
        }         
          public List<Diagnosi> GetAllDiagnosis()
        {          
                return encounterDBContext.Diagnosis.ToList();           
        }        
           
        public List<DrugPresentation> GetAllDrugPresentation()
        {
               return encounterDBContext.DrugPresentations.ToList();          
        }  
          public List<RadiologyService> GetAllRadiology()
        {
              return encounterDBContext.RadiologyServices.ToList();            
        }
           public List<ProfessionalService> GetAllProfessionalServices()
        {         
                return encounterDBContext.ProfessionalServices.ToList();            
        } 
          /// <summary>
          /// Same upsert pattern as SaveEncounter; on update it copies presentation, quantity, the
          /// dosage form, drug and presentation ids, actionId, comment and amount, while strength,
          /// strengthId, dosageForm, description, unitPrice and encounterId keep their stored
          /// values.
          /// </summary>
          public EncounterDrugDetail SaveEncounterDrugs(EncounterDrugDetail eDrugDetail)
        {
            Boolean isNew = false;
            var encounterDrugDetailEntity = encounterDBContext.EncounterDrugDetails.SingleOrDefault(r => r.id == eDrugDetail.id || r.sessionId == eDrugDetail.sessionId);
            if (encounterDrugDetailEntity == null)
            {
                encounterDrugDetailEntity = new EncounterDrugDetail();
                encounterDrugDetailEntity.id = 0;
            }

            if (encounterDrugDetailEntity.id > 0)
            {
                encounterDrugDetailEntity.presentation = eDrugDetail.presentation;
                encounterDrugDetailEntity.quantity = eDrugDetail.quantity;
                encounterDrugDetailEntity.dosageFormId = eDrugDetail.dosageFormId;
                encounterDrugDetailEntity.drugId = eDrugDetail.drugId;
                encounterDrugDetailEntity.presentationId = eDrugDetail.presentationId;
                encounterDrugDetailEntity.actionId = eDrugDetail.actionId;
                encounterDrugDetailEntity.comment = eDrugDetail.comment;
                encounterDrugDetailEntity.amount = eDrugDetail.amount;
            }
            else
            {
                isNew = true;
                eDrugDetail.tsDate = DateTime.Now;
                eDrugDetail.sessionId = Guid.NewGuid().ToString();
                encounterDBContext.EncounterDrugDetails.Add(eDrugDetail);
            }
            encounterDBContext.SaveChanges();
            if (isNew)
            {
                return eDrugDetail;
            }
            return encounterDrugDetailEntity;
        }
          /// <summary>
          /// Same upsert pattern; on update only description, quantity, labTestId, actionId,
          /// comment and amount are copied, so unitPrice and encounterId keep their stored values.
          /// </summary>
          public EncounterLabDetail SaveEncounterLabs(EncounterLabDetail eLabDetail)
        {
            Boolean isNew = false;
            var encounterLabDetailEntity = encounterDBContext.EncounterLabDetails.SingleOrDefault(r => r.id == eLabDetail.id || r.sessionId == eLabDetail.sessionId);
            if (encounterLabDetailEntity == null)
            {
                encounterLabDetailEntity = new EncounterLabDetail();
                encounterLabDetailEntity.id = 0;
            }

            if (encounterLabDetailEntity.id > 0)
            {
                encounterLabDetailEntity.description = eLabDetail.description;
                encounterLabDetailEntity.quantity = eLabDetail.quantity;
                encounterLabDetailEntity.labTestId = eLabDetail.labTestId;
                encounterLabDetailEntity.actionId = eLabDetail.actionId;
                encounterLabDetailEntity.comment = eLabDetail.comment;
                encounterLabDetailEntity.amount = eLabDetail.amount;
            }
            else
            {
                isNew = true;
                eLabDetail.tsDate = DateTime.Now;
                eLabDetail.sessionId = Guid.NewGuid().ToString();
                encounterDBContext.EncounterLabDetails.Add(eLabDetail);
            }
            encounterDBContext.SaveChanges();
            if (isNew)
            {
                return eLabDetail;
            }
            return encounterLabDetailEntity;
        }
          /// <summary>
          /// Same upsert pattern; on update only description, icdCode, actionId and comment are
          /// copied, so encounterVisitId, folderNo and amountApproved keep their stored values.
          /// </summary>
          public encounterDiagnosisDetail SaveEncounterDiagnosis(encounterDiagnosisDetail eDiagnosisDetail)
        {
            Boolean isNew = false;
            var encounterDiagnosisDetailEntity = encounterDBContext.encounterDiagnosisDetails.SingleOrDefault(r => r.id == eDiagnosisDetail.id || r.sessionId == eDiagnosisDetail.sessionId);
            if (encounterDiagnosisDetailEntity == null)
            {
                encounterDiagnosisDetailEntity = new encounterDiagnosisDetail();
                encounterDiagnosisDetailEntity.id = 0;
            }

            if (encounterDiagnosisDetailEntity.id > 0)
            {
                encounterDiagnosisDetailEntity.description = eDiagnosisDetail.description;
                encounterDiagnosisDetailEntity.icdCode = eDiagnosisDetail.icdCode;
                encounterDiagnosisDetailEntity.actionId = eDiagnosisDetail.actionId;
                encounterDiagnosisDetailEntity.comment = eDiagnosisDetail.comment;
            }
            else
            {
                isNew = true;
                eDiagnosisDetail.tsDate = DateTime.Now;
                eDiagnosisDetail.sessionId = Guid.NewGuid().ToString();
                encounterDBContext.encounterDiagnosisDetails.Add(eDiagnosisDetail);
            }
            encounterDBContext.SaveChanges();
            if (isNew)
            {
                return eDiagnosisDetail;
            }
            return encounterDiagnosisDetailEntity;
        }
          /// <summary>
          /// Same upsert pattern, with the narrowest update: only description and quantity are
          /// copied, so radiologyId, unitPrice and encounterId keep their stored values.
          /// </summary>
          public EncounterRadiologyDetail SaveEncounterRadiology(EncounterRadiologyDetail eRadiology)
        {
            Boolean isNew = false;
            var EncounterRadiologyDetailEntity = encounterDBContext.EncounterRadiologyDetails.SingleOrDefault(r => r.id == eRadiology.id || r.sessionId == eRadiology.sessionId);
            if (EncounterRadiologyDetailEntity == null)
            {
                EncounterRadiologyDetailEntity = new EncounterRadiologyDetail();
                EncounterRadiologyDetailEntity.id = 0;
            }

            if (EncounterRadiologyDetailEntity.id > 0)
            {
                EncounterRadiologyDetailEntity.description = eRadiology.description;
                EncounterRadiologyDetailEntity.quantity = eRadiology.quantity;
            }
            else
            {
                isNew = true;
                eRadiology.tsDate = DateTime.Now;
                eRadiology.sessionId = Guid.NewGuid().ToString();
                encounterDBContext.EncounterRadiologyDetails.Add(eRadiology);
            }
            encounterDBContext.SaveChanges();
            if (isNew)
            {
                return eRadiology;
            }
            return EncounterRadiologyDetailEntity;
        }
          /// <summary>
          /// Same upsert pattern; on update description, quantity, actionId, comment, amount and
          /// serviceId are copied, while unitPrice and encounterId keep their stored values.
          /// </summary>
          public EncounterServicesDetail SaveEncounterServices(EncounterServicesDetail eServiceDetail)
        {
            Boolean isNew = false;
            var EncounterServicesDetailEntity = encounterDBContext.EncounterServicesDetails.SingleOrDefault(r => r.id == eServiceDetail.id || r.sessionId == eServiceDetail.sessionId);
            if (EncounterServicesDetailEntity == null)
            {
                EncounterServicesDetailEntity = new EncounterServicesDetail();
                EncounterServicesDetailEntity.id = 0;
            }

            if (EncounterServicesDetailEntity.id > 0)
            {
                EncounterServicesDetailEntity.description = eServiceDetail.description;
                EncounterServicesDetailEntity.quantity = eServiceDetail.quantity;
                EncounterServicesDetailEntity.actionId = eServiceDetail.actionId;
                EncounterServicesDetailEntity.comment = eServiceDetail.comment;
                EncounterServicesDetailEntity.amount = eServiceDetail.amount;
                EncounterServicesDetailEntity.serviceId = eServiceDetail.serviceId;
            }
            else
            {
                isNew = true;
                eServiceDetail.tsDate = DateTime.Now;
                eServiceDetail.sessionId = Guid.NewGuid().ToString();
                encounterDBContext.EncounterServicesDetails.Add(eServiceDetail);
            }
            encounterDBContext.SaveChanges();
            if (isNew)
            {
                return eServiceDetail;
            }
            return EncounterServicesDetailEntity;
        }


        public List<EncounterDrugDetail> GetAllEncounterDrugs()
        {
            return encounterDBContext.EncounterDrugDetails.ToList();
        }
        /// <summary>
        /// Inner-joins in memory on drugId equal to Drug.id; for example, an order with drugId 12
        /// and two drugs both with id 12 gives two rows, and an order matching no drug gives none.
        /// A null drugId throws InvalidOperationException while keys are read, and a matched order
        /// with null encounterId, quantity or actionId throws while the row is built.
        /// </summary>
        public List<FullEncounterDrugs> GetFullEncounterDrugs()
        {
            return GetAllEncounterDrugs().Join(
                                    GetAllDrugs(),
                                    order => order.drugId.Value,
                                    drug => drug.id,
                                     (order, drug) => new FullEncounterDrugs
                                     {
                                         id = (int)order.id,
                                         encounterId = (int)order.encounterId.Value,
                                         sessionId = order.sessionId,
                                         drugId = (int)order.drugId.Value,
                                         presentation = order.presentation,
                                         strength = order.strength,
                                         dosageForm = order.dosageForm,
                                         description = order.description,
                                         tsDate = order.tsDate,
                                         quantity = (int)order.quantity.Value,
                                         drugDetailName = drug.drugName,
                                         unitPrice = order.unitPrice,
                                         amount = order.amount,
                                         comment = order.comment,
                                         actionId = (int)order.actionId.Value

                                     }).ToList();
        }
        public List<EncounterLabDetail> GetAllEncounterLabs()
        {
            return encounterDBContext.EncounterLabDetails.ToList();
        }
        /// <summary>
        /// Inner-joins lab lines to lab tests on labTestId, adding the test name; a null labTestId,
        /// or a null encounterId or actionId on a matched line, throws InvalidOperationException,
        /// and lines matching no test are dropped.
        /// </summary>
        public List<FullEncounterLabs> GetFullEncounterLabs()
        {
            return GetAllEncounterLabs().Join(
                                    GetAllLabTests(),
                                    order => order.labTestId.Value,
                                    labTest => labTest.id,
                                     (order, labTest) => new FullEncounterLabs
                                     {
                                         id = (int)order.id,
                                         encounterId = (int)order.encounterId.Value,
                                         sessionId = order.sessionId,
                                         labTestId = (int)order.labTestId.Value,                                      
                                         description = order.description,                                         
                                         tsDate = order.tsDate,
                                         testName = labTest.testName,
                                         unitPrice = order.unitPrice,
                                         actionId = (int)order.actionId.Value,
                                         amount = order.amount,
                                         comment = order.comment
                                     }).ToList();
        }

        public List<encounterDiagnosisDetail> GetAllEncounterDiagnosisDetail()
        {
            return encounterDBContext.encounterDiagnosisDetails.ToList();
        }
        /// <summary>
        /// Joins on the icdCode string with the default in-memory comparison, which is
        /// case-sensitive, so codes differing only in letter case do not match; encounterVisitId is
        /// passed through as is, and only a null actionId on a matched line throws.
        /// </summary>
        public List<FullEncounterDiagnosis> GetFullEncounterDiagnosisDetail()
        {
            return GetAllEncounterDiagnosisDetail().Join(
                                    GetAllDiagnosis(),
                                    order => order.icdCode,
                                    diagnosis => diagnosis.icdCode,
                                     (order, diagnosis) => new FullEncounterDiagnosis
                                     {
                                         id = order.id,
                                         encounterId = order.encounterVisitId,
                                         sessionId = order.sessionId,
                                         icdCode = order.icdCode,
                                         description = order.description,
                                         tsDate = order.tsDate,
                                        diagnosisName = diagnosis.diagnosisName,
                                        actionId = (int)order.actionId.Value,
                                        comment = order.comment
                                     }).ToList();
        }
        public List<EncounterRadiologyDetail> GetAllEncounterRadiology()
        {
            return encounterDBContext.EncounterRadiologyDetails.ToList();
        }
        /// <summary>
        /// Joins radiology lines to radiology services on radiologyId and takes the service
        /// description as the name; only radiologyId is unwrapped with .Value, so it is the only
        /// field that must be non-null.
        /// </summary>
        public List<FullEncounterRadiology> GetFullEncounterRadiology()
        {
            return GetAllEncounterRadiology().Join(
                                    GetAllRadiology(),
                                    order => order.radiologyId.Value,
                                    radiology => radiology.id,
                                     (order, radiology) => new FullEncounterRadiology
                                     {
                                         id = order.id,
                                         encounterId = order.encounterId,
                                         sessionId = order.sessionId,
                                         radiologyId = (int)order.radiologyId.Value,
                                        
                                         description = order.description,
                                         tsDate = order.tsDate,
                                         serviceDetailName = radiology.description,                                        
                                         unitPrice = order.unitPrice

                                     }).ToList();
        }
        public List<EncounterServicesDetail> GetAllEncounterServices()
        {
            return encounterDBContext.EncounterServicesDetails.ToList();
        }
        /// <summary>
        /// Joins service lines to professional services on serviceId; serviceId must be non-null
        /// for every line, and actionId must be non-null for every matched line, or .Value throws
        /// InvalidOperationException.
        /// </summary>
        public List<FullEncounterServices> GetFullEncounterServices()
        {
            return GetAllEncounterServices().Join(
                                    GetAllProfessionalServices(),
                                    order => order.serviceId.Value,
                                    service => service.id,
                                     (order, service) => new FullEncounterServices
                                     {
                                         id = order.id,
                                         encounterId = order.encounterId,
                                         sessionId = order.sessionId,
                                         serviceId = (int)order.serviceId.Value,
                                         description = order.description,
                                         tsDate = order.tsDate,
                                         serviceDetailName = service.description,                                        
                                         unitPrice = order.unitPrice,
                                         actionId = (int)order.actionId.Value,
                                         amount = order.amount,
                                         comment = order.comment

                                     }).ToList();
        }
        public List<PriorAuthorizationCode> GetAllAuthorizationCode()
        {
            return encounterDBContext.PriorAuthorizationCodes.ToList();
        }
        /// <summary>
        /// Returns the providerCode of the single facility whose contactPhone equals the argument
        /// exactly, or an empty string when none matches; two facilities with the same phone make
        /// SingleOrDefault throw InvalidOperationException.
        /// </summary>
        public string GetProviderCodeByPhone(string phone)
        {
            string result = string.Empty;
            var entity = encounterDBContext.ProviderFacilities.SingleOrDefault(r => r.contactPhone == phone);
            if (entity == null)
            {
                entity = new ProviderFacility();
                entity.providerCode = "";
                entity.id = 0;
            }

            // A found facility with an id of zero or less also yields the empty string, the same
            // as no match.
            if (entity.id > 0) 
            {
                result = entity.providerCode;
            }
          
            return result;
        }

        /// <summary>
        /// Always inserts and never looks up an existing row; the caller's sessionId and tsDate are
        /// overwritten before SaveChanges.
        /// </summary>
        public void SavePreAuthorizationCode(PriorAuthorizationCode obj)
        {
            obj.sessionId = Guid.NewGuid().ToString();
            obj.tsDate = DateTime.Now;
            encounterDBContext.PriorAuthorizationCodes.Add(obj);
            encounterDBContext.SaveChanges();

        }

        public void spClaimApplication(int id)
        {
        }
        public void spCodeRequest(int id)
        {
        }
        public void spClaimApproval(int id)
        {
        }
        /// <summary>
        /// Same upsert pattern as the other Save methods; on update only comment,
        /// ApprovalInstanceId and approvedBy are copied onto the stored row.
        /// </summary>
        public EncounterApproval SaveEncounterApproval(EncounterApproval eApproval)
        {
            Boolean isNew = false;
            var EncounterApprovalEntity = encounterDBContext.EncounterApprovals.SingleOrDefault(r => r.id == eApproval.id || r.sessionId == eApproval.sessionId);
            if (EncounterApprovalEntity == null)
            {
                EncounterApprovalEntity = new EncounterApproval();
                EncounterApprovalEntity.id = 0;
            }

            if (EncounterApprovalEntity.id > 0)
            {
                EncounterApprovalEntity.comment = eApproval.comment;
                EncounterApprovalEntity.ApprovalInstanceId = eApproval.ApprovalInstanceId;
                EncounterApprovalEntity.approvedBy = eApproval.approvedBy;
                
            }
            else
            {
                isNew = true;
                eApproval.tsDate = DateTime.Now;
                eApproval.sessionId = Guid.NewGuid().ToString();
                encounterDBContext.EncounterApprovals.Add(eApproval);
            }
            encounterDBContext.SaveChanges();
            if (isNew)
            {
                return eApproval;
            }
            return EncounterApprovalEntity;
        }


        public List<ApprovalType> GetAllApprovalTypes()
        {
            return encounterDBContext.ApprovalTypes.ToList();
        }
        public List<ApprovalStage> GetAllApprovalStages()
        {
            return encounterDBContext.ApprovalStages.ToList();
        }
        public List<ApprovalInstance> GetAllApprovalInstances()
        {
            return encounterDBContext.ApprovalInstances.ToList();
        }
        /// <summary>
        /// Gives the non-null ApprovalStageId of each role the user holds; a user with no roles
        /// gets an empty list, and two roles sharing a stage give that stage twice, because no
        /// Distinct is applied.
        /// </summary>
        public List<long?> GetUserApprovalStageId(string UserId)
        {
            // ToList runs this query first, so the role ids become a local list that the next
            // query uses as a membership filter.
            var roleIds = encounterDBContext.UserRoles.Where(e => e.userId == UserId).Select(e => e.roleId).ToList();
            return encounterDBContext.Roles.Where(e => roleIds.Contains(e.roleId) && e.ApprovalStageId != null).Select(e => e.ApprovalStageId).ToList();
        }



    }
}
