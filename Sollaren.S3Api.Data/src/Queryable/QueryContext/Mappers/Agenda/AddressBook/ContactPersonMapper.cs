/*
 * Maps contact-person rows of the address book between a MonS3API select result and the
 * ContactPerson model. The reading Map makes a fresh ContactPerson and MapColumns fills thirty-two
 * properties from named columns. It uses AsInt for the record, company and branch numbers and Sex,
 * AsBool for IsSendMail, AsDateTime for the two dates, and AsString for everything else. The
 * writing Map emits the same thirty-two column names through ConvertToApiValue. A column added to
 * one method must be added to the other to keep both directions aligned.
 */
using Microsoft.Extensions.DependencyInjection;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.AddressBook
{
	/// <summary>
	/// Holds no state, so one instance can map rows in any order.
	/// </summary>
	public class ContactPersonMapper : IModelMapper<ContactPerson>
	{
		/// <summary>
		/// Both arguments must be non-null or ArgumentNullException is thrown. The check on
		/// selectResult here is the only one, because MapColumns does not repeat it. Returns a new
		/// ContactPerson per call.
		/// </summary>
		public ContactPerson Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
		{
			ArgumentNullException.ThrowIfNull(selectResult, nameof(selectResult));
			ArgumentNullException.ThrowIfNull(columnNames, nameof(columnNames));

			var entity = new ContactPerson();

			return MapColumns(entity, selectResult);
		}

		/// <summary>
		/// entity must be non-null. Each of the thirty-two properties is converted with
		/// ConvertToApiValue and added under the same column name MapColumns reads.
		/// </summary>
		public MonS3APIDataValueList Map(ContactPerson entity)
		{
			ArgumentNullException.ThrowIfNull(entity, nameof(entity));

			var dataList = new MonS3APIDataValueList();

			dataList.AddValue("ID_AdresaL", entity.Id.ConvertToApiValue());
			// Guid is a string on the model. MapColumns reads it with AsString, not as a
			// System.Guid, and this line writes the string back.
			dataList.AddValue("GUID", entity.Guid.ConvertToApiValue());
			// CompanyUniqueId, CompanyId and Branch_FK are all int keys, read with AsInt.
			dataList.AddValue("CisloZazn", entity.CompanyUniqueId.ConvertToApiValue());
			dataList.AddValue("CisloFirmy", entity.CompanyId.ConvertToApiValue());
			dataList.AddValue("FL_AdresaP", entity.Branch_FK.ConvertToApiValue());
			dataList.AddValue("Osloveni", entity.Addressing.ConvertToApiValue());
			dataList.AddValue("TitulPred", entity.TitleBefore.ConvertToApiValue());
			dataList.AddValue("TitulZa", entity.TitleAfter.ConvertToApiValue());
			dataList.AddValue("Jmeno", entity.Name.ConvertToApiValue());
			dataList.AddValue("Prijmeni", entity.Surname.ConvertToApiValue());
			// Sex is an int, written and read as a number.
			dataList.AddValue("Pohlavi", entity.Sex.ConvertToApiValue());
			dataList.AddValue("Funkce", entity.Position.ConvertToApiValue());
			dataList.AddValue("Ulice", entity.Street.ConvertToApiValue());
			dataList.AddValue("Misto", entity.Municipality.ConvertToApiValue());
			dataList.AddValue("PSC", entity.PostalCode.ConvertToApiValue());
			dataList.AddValue("Stat", entity.CountryName.ConvertToApiValue());
			dataList.AddValue("KodStatu", entity.CountryCode.ConvertToApiValue());
			// Phone and fax numbers are each split into three string columns: prefix, number and
			// the "Klap" part. The mobile number has only a prefix and a number.
			dataList.AddValue("TelPred", entity.PhonePrefix.ConvertToApiValue());
			dataList.AddValue("TelCislo", entity.PhoneNumber.ConvertToApiValue());
			dataList.AddValue("TelKlap", entity.PhoneClapper.ConvertToApiValue());
			dataList.AddValue("FaxPred", entity.FaxPrefix.ConvertToApiValue());
			dataList.AddValue("FaxCislo", entity.FaxNumber.ConvertToApiValue());
			dataList.AddValue("FaxKlap", entity.FaxClapper.ConvertToApiValue());
			dataList.AddValue("MobilPred", entity.MobilePrefix.ConvertToApiValue());
			dataList.AddValue("MobilCislo", entity.MobileNumber.ConvertToApiValue());
			dataList.AddValue("Spojeni", entity.Contact.ConvertToApiValue());
			dataList.AddValue("EMail", entity.Email.ConvertToApiValue());
			// IsSendMail is the only bool column in this row. DateLastMail next to it is read back
			// with AsDateTime.
			dataList.AddValue("Mail", entity.IsSendMail.ConvertToApiValue());
			dataList.AddValue("MailDatum", entity.DateLastMail.ConvertToApiValue());
			dataList.AddValue("Pozn", entity.Note.ConvertToApiValue());
			dataList.AddValue("KodPartn", entity.Code.ConvertToApiValue());
			dataList.AddValue("DatNar", entity.BirthDate.ConvertToApiValue());


			return dataList;
		}

		/// <summary>
		/// Fills the passed instance and returns the same reference. The caller must have checked
		/// selectResult.
		/// </summary>
		private ContactPerson MapColumns(ContactPerson entity, MonS3APIDataSelectResult selectResult)
		{
			ArgumentNullException.ThrowIfNull(entity, nameof(entity));

			entity.Id = selectResult.GetColByName("ID_AdresaL").AsInt;
			entity.Guid = selectResult.GetColByName("GUID").AsString;
			entity.CompanyUniqueId = selectResult.GetColByName("CisloZazn").AsInt;
			entity.CompanyId = selectResult.GetColByName("CisloFirmy").AsInt;
			entity.Branch_FK = selectResult.GetColByName("FL_AdresaP").AsInt;
			entity.Addressing = selectResult.GetColByName("Osloveni").AsString;
			entity.TitleBefore = selectResult.GetColByName("TitulPred").AsString;
			entity.TitleAfter = selectResult.GetColByName("TitulZa").AsString;
			entity.Name = selectResult.GetColByName("Jmeno").AsString;
			entity.Surname = selectResult.GetColByName("Prijmeni").AsString;
			entity.Sex = selectResult.GetColByName("Pohlavi").AsInt;
			entity.Position = selectResult.GetColByName("Funkce").AsString;
			entity.Street = selectResult.GetColByName("Ulice").AsString;
			entity.Municipality = selectResult.GetColByName("Misto").AsString;
			entity.PostalCode = selectResult.GetColByName("PSC").AsString;
			entity.CountryName = selectResult.GetColByName("Stat").AsString;
			entity.CountryCode = selectResult.GetColByName("KodStatu").AsString;
			entity.PhonePrefix = selectResult.GetColByName("TelPred").AsString;
			entity.PhoneNumber = selectResult.GetColByName("TelCislo").AsString;
			entity.PhoneClapper = selectResult.GetColByName("TelKlap").AsString;
			entity.FaxPrefix = selectResult.GetColByName("FaxPred").AsString;
			entity.FaxNumber = selectResult.GetColByName("FaxCislo").AsString;
			entity.FaxClapper = selectResult.GetColByName("FaxKlap").AsString;
			entity.MobilePrefix = selectResult.GetColByName("MobilPred").AsString;
			entity.MobileNumber = selectResult.GetColByName("MobilCislo").AsString;
			entity.Contact = selectResult.GetColByName("Spojeni").AsString;
			entity.Email = selectResult.GetColByName("EMail").AsString;
			entity.IsSendMail = selectResult.GetColByName("Mail").AsBool;
			entity.DateLastMail = selectResult.GetColByName("MailDatum").AsDateTime;
			entity.Note = selectResult.GetColByName("Pozn").AsString;
			entity.Code = selectResult.GetColByName("KodPartn").AsString;
			// BirthDate is one of only two date columns in this row, the other being "MailDatum",
			// and both are read with AsDateTime.
			entity.BirthDate = selectResult.GetColByName("DatNar").AsDateTime;

			return entity;
		}
	}
}
