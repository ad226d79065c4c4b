/*
 * Maps CompanyUserField records to and from MonS3API rows and value lists. It reads the columns
 * "ID_AdresF2", "Pole1" to "Pole5" and "FL_Cislo", and writes under the same names. The pattern is
 * the one the Company mapper uses: Map(selectResult, columnNames) creates a model and fills it in
 * MapColumns, and Map(entity) builds the list for writing.
 */
using System;
using System.Collections.Generic;
using MonS3API;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.AddressBook
{
    using Models.Agenda.AddressBook;
    using Extensions;

    public class CompanyUserFieldMapper : Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext.IModelMapper<CompanyUserField>
    {
        public CompanyUserField Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if(selectResult == null)
            {
                throw new ArgumentNullException(nameof(selectResult));
            }

            if (columnNames == null)
            {
                throw new ArgumentNullException(nameof(columnNames));
            }

            CompanyUserField companyUserField = new CompanyUserField();

            return this.MapColumns(companyUserField, selectResult);
        }

        public MonS3APIDataValueList Map(CompanyUserField entity)
        {
            if(entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            MonS3APIDataValueList dataValueList = new MonS3APIDataValueList();

            // The record's own Id goes out under "ID_AdresF2". It is read back from the same
            // column into Id.
            dataValueList.AddValue("ID_AdresF2", entity.Id.ConvertToApiValue());
            dataValueList.AddValue("Pole1", entity.Value1.ConvertToApiValue());
            dataValueList.AddValue("Pole2", entity.Value2.ConvertToApiValue());
            dataValueList.AddValue("Pole3", entity.Value3.ConvertToApiValue());
            dataValueList.AddValue("Pole4", entity.Value4.ConvertToApiValue());
            dataValueList.AddValue("Pole5", entity.Value5.ConvertToApiValue());
            // Company_FK is written under "FL_Cislo". Read back with AsInt, it ties this record to
            // a company.
            dataValueList.AddValue("FL_Cislo", entity.Company_FK.ConvertToApiValue());

            return dataValueList;
        }

        /// <summary>
        /// Called only from Map after selectResult has been null-checked. The five "Pole" columns
        /// are read with AsString into Value1 through Value5, in matching order.
        /// </summary>
        private CompanyUserField MapColumns(CompanyUserField entity, MonS3APIDataSelectResult selectResult)
        {
            if(entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            entity.Id = selectResult.GetColByName("ID_AdresF2").AsInt;
            entity.Value1 = selectResult.GetColByName("Pole1").AsString;
            entity.Value2 = selectResult.GetColByName("Pole2").AsString;
            entity.Value3 = selectResult.GetColByName("Pole3").AsString;
            entity.Value4 = selectResult.GetColByName("Pole4").AsString;
            entity.Value5 = selectResult.GetColByName("Pole5").AsString;
            entity.Company_FK = selectResult.GetColByName("FL_Cislo").AsInt;

            return entity;
        }
    }
}
