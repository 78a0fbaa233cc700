/*
 * Three static methods serve professional records from literal lists written inside each method,
 * with no shared field and no required call order. GetManualProfessionals hands back its list as
 * built. GetAManualProfessional and GetProfessionalByType each filter their own list, by number or
 * by type, and return freshly built objects rather than the list entries. Those returned objects
 * carry eight copied fields but not ProfessionalID, so a full-list entry and a lookup result for
 * the same number differ in that one field. Because nothing is shared, a caller's change to any
 * returned object or list is never seen by a later call.
 */
using System.Collections.Generic;
using System.Linq;
using JaldeBex.DTO;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Serves a fixed list of six professionals held in code, with no storage behind it. Each
    /// method builds its own copy of the list.
    /// </summary>
    public class ProfessionalManager
    {

        /// <summary>
        /// Returns a new list on every call. Every entry has the ID "TestId", so the number ("1" to
        /// "6") is the only distinct key.
        /// </summary>
        public static List<ProfessionalDto> GetManualProfessionals() {
            // The list is created inside the call, so a caller that adds, removes or reorders
            // items in the result does not change what the next call or either lookup method sees;
            // the entries are listed by ProfessionalNumber "1" to "6" in that order.
            List<ProfessionalDto> professionals = new List<ProfessionalDto>()
            {
                new ProfessionalDto()
                {
                    // Entries in this list keep their ProfessionalID, unlike the copies returned
                    // by the two lookup methods. A caller comparing an entry from here with a
                    // lookup result for the same number will therefore see "TestId" on one side
                    // and whatever a new ProfessionalDto starts with on the other.
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "1",
                    ProfessionalType = "Lawyer",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Sam",
                    LastName = "Reed",
                    Location = "Milwaukee,WI",
                    Phone = "555-010-0001",
                    Email = "sam.reed@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "2",
                    ProfessionalType = "Realtor",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Dana",
                    LastName = "Hill",
                    Location = "Chicago,IL",
                    Phone = "555-010-0002",
                    Email = "dana.hill@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "3",
                    ProfessionalType = "Dentist",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Lee",
                    LastName = "Stone",
                    Location = "Cleveland,OH",
                    Phone = "555-010-0003",
                    Email = "lee.stone@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "4",
                    ProfessionalType = "HVAC Tech",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Kim",
                    LastName = "Vale",
                    Location = "Los Angeles,CA",
                    Phone = "555-010-0004",
                    Email = "kim.vale@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "5",
                    ProfessionalType = "Carpenter",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Pat",
                    LastName = "Lane",
                    Location = "Houston,TX",
                    Phone = "555-010-0005",
                    Email = "pat.lane@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "6",
                    ProfessionalType = "Flooring Contractor",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Max",
                    LastName = "Ford",
                    Location = "Dallas,Tx",
                    Phone = "555-010-0006",
                    Email = "max.ford@mail.example"
                }
            };
            // The caller receives these entry objects directly, not copies. Editing a field on one
            // changes it only in this returned list, because the lookup methods build their own
            // entries and never read this one.
            return professionals;
        }

        /// <summary>
        /// Finds a professional by ProfessionalNumber using ordinal string equality, with no
        /// trimming or case folding. For example "4" matches, but " 4" and "04" do not. Returns the
        /// first match, or null if nothing matches.
        /// </summary>
        public static ProfessionalDto GetAManualProfessional(ProfessionalDto myProfessional) {

            // This list is separate from the one in GetManualProfessionals; its type strings must
            // stay the same as there and in GetProfessionalByType.
            foreach (ProfessionalDto p in new List<ProfessionalDto>() {
                new ProfessionalDto()
                {
                    // The entries here must be kept in step with the ones in
                    // GetManualProfessionals by hand. If a number is edited in one list but not
                    // here, a caller could list a professional whose number this lookup then fails
                    // to find. A null myProfessional is not checked; it throws
                    // NullReferenceException when the filter reads its ProfessionalNumber on the
                    // first element. The filter is lazy and the loop returns on the first hit, so
                    // for number "3" only entries 1, 2 and 3 are tested.
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "1",
                    ProfessionalType = "Lawyer",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Sam",
                    LastName = "Reed",
                    Location = "Milwaukee,WI",
                    Phone = "555-010-0001",
                    Email = "sam.reed@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "2",
                    ProfessionalType = "Realtor",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Dana",
                    LastName = "Hill",
                    Location = "Chicago,IL",
                    Phone = "555-010-0002",
                    Email = "dana.hill@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "3",
                    ProfessionalType = "Dentist",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Lee",
                    LastName = "Stone",
                    Location = "Cleveland,OH",
                    Phone = "555-010-0003",
                    Email = "lee.stone@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "4",
                    ProfessionalType = "HVAC Tech",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Kim",
                    LastName = "Vale",
                    Location = "Los Angeles,CA",
                    Phone = "555-010-0004",
                    Email = "kim.vale@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "5",
                    ProfessionalType = "Carpenter",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Pat",
                    LastName = "Lane",
                    Location = "Houston,TX",
                    Phone = "555-010-0005",
                    Email = "pat.lane@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "6",
                    ProfessionalType = "Flooring Contractor",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Max",
                    LastName = "Ford",
                    Location = "Dallas,Tx",
                    Phone = "555-010-0006",
                    Email = "max.ford@mail.example"
                }
            }

            .Where(p => p.ProfessionalNumber == myProfessional.ProfessionalNumber))
            {
                // Returns a copy, so callers cannot change the source entry. ProfessionalID is not
                // copied and stays at its default.
                return new ProfessionalDto()
                {
                    ProfessionalNumber = p.ProfessionalNumber,
                    ImagePath = p.ImagePath,
                    ProfessionalType = p.ProfessionalType,
                    Location = p.Location,
                    FirstName = p.FirstName,
                    LastName = p.LastName,
                    Email = p.Email,
                    Phone = p.Phone
                };
            }
            // Reached when no number matches, including when myProfessional.ProfessionalNumber is
            // null.
            return null;
        }

        /// <summary>
        /// Returns every professional whose type equals myProfessional.ProfessionalType exactly and
        /// case-sensitively. An empty list means no match. A null myProfessional throws during
        /// filtering.
        /// </summary>
        public static List<ProfessionalDto> GetProfessionalByType(ProfessionalDto myProfessional) {

            // The type strings here are the same as in the other two lists. For example "HVAC Tech"
            // matches number 4, but "HVAC" finds nothing.
            List<ProfessionalDto> newPList =
                new List<ProfessionalDto>() 
            {
                new ProfessionalDto()
                {
                    // Each type string appears once in this data, so any match currently yields
                    // exactly one element. For example, "Lawyer" keeps only number 1 and "Dentist"
                    // keeps only number 3. A second entry with the same type would make both
                    // appear in the result, in list order.
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "1",
                    ProfessionalType = "Lawyer",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Sam",
                    LastName = "Reed",
                    Location = "Milwaukee,WI",
                    Phone = "555-010-0001",
                    Email = "sam.reed@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "2",
                    ProfessionalType = "Realtor",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Dana",
                    LastName = "Hill",
                    Location = "Chicago,IL",
                    Phone = "555-010-0002",
                    Email = "dana.hill@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "3",
                    ProfessionalType = "Dentist",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Lee",
                    LastName = "Stone",
                    Location = "Cleveland,OH",
                    Phone = "555-010-0003",
                    Email = "lee.stone@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "4",
                    ProfessionalType = "HVAC Tech",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Kim",
                    LastName = "Vale",
                    Location = "Los Angeles,CA",
                    Phone = "555-010-0004",
                    Email = "kim.vale@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "5",
                    ProfessionalType = "Carpenter",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Pat",
                    LastName = "Lane",
                    Location = "Houston,TX",
                    Phone = "555-010-0005",
                    Email = "pat.lane@mail.example"
                },
                new ProfessionalDto()
                {
                    ProfessionalID = "TestId",
                    ProfessionalNumber = "6",
                    ProfessionalType = "Flooring Contractor",
                    ImagePath = "../HomeImages/avatar.gif",
                    FirstName = "Max",
                    LastName = "Ford",
                    Location = "Dallas,Tx",
                    Phone = "555-010-0006",
                    Email = "max.ford@mail.example"
                }
            }

            .Where(p => p.ProfessionalType == myProfessional.ProfessionalType).ToList();

            // Copies are returned so callers never hold the filtered source objects.
            List<ProfessionalDto>professionals = new List<ProfessionalDto>();

            // The filter result has already been turned into a separate list by ToList, so this
            // loop reads that list and never touches the literal list again. Where keeps source
            // order, so copies come out in ascending number order whenever more than one entry
            // matches.
            foreach (ProfessionalDto p in newPList)
            {
                // ProfessionalID is left unset on each copy, as in GetAManualProfessional.
                ProfessionalDto professional = new ProfessionalDto();
                // Fields are copied one by one, eight in all. A new field added to ProfessionalDto
                // is not carried over unless a line is added here and in the matching initializer
                // in GetAManualProfessional, since both build their copies the same way.
                professional.ProfessionalNumber = p.ProfessionalNumber;
                professional.ImagePath = p.ImagePath;
                professional.ProfessionalType = p.ProfessionalType;
                professional.Location = p.Location;
                professional.FirstName = p.FirstName;
                professional.LastName = p.LastName;
                // Email and Phone are plain string assignments, so the copy shares the same string
                // instances as the source entry, which is harmless because strings cannot be
                // changed in place.
                professional.Email = p.Email;
                professional.Phone = p.Phone;
                // Each copy is appended only after all eight fields are set, so the result never
                // holds a half-filled item. When the filter matched nothing, the loop body never
                // runs and the list stays at zero items.
                professionals.Add(professional);
            }

            // The list and every item in it are new on each call, so a caller may sort, trim or
            // edit them freely. A later call with the same type still returns the original field
            // values.
            return professionals;
        }

    }
}
