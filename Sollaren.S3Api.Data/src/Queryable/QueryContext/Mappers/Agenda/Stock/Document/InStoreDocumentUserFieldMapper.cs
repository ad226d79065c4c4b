/*
 * Converts InStoreDocumentUserField models to and from MonS3API rows. Reading starts at
 * Map(selectResult, columnNames), which checks its arguments, creates a new entity and passes it
 * to MapColumns to be filled from thirteen named columns. Writing starts at Map(entity), which
 * packs the same thirteen columns into a new MonS3APIDataValueList. The column names and value
 * types in the two directions have to stay in step, so that a model that is read and then written
 * back lands in the same columns.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Document;
using System;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Stock.Document
{
    public class InStoreDocumentUserFieldMapper : IModelMapper<InStoreDocumentUserField>
    {
        /// <summary>
        /// Both arguments must be non-null, or ArgumentNullException is thrown before any column is
        /// read. Each call builds a new instance, so no two results share an object.
        /// </summary>
        public InStoreDocumentUserField Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null)
            {
                throw new ArgumentNullException(nameof(selectResult));
            }

            if (columnNames == null)
            {
                throw new ArgumentNullException(nameof(columnNames));
            }

            var entity = new InStoreDocumentUserField();
            return MapColumns(entity, selectResult);
        }

        /// <summary>
        /// Every property passes through ConvertToApiValue before it is added under its column
        /// name. The list is written in the same order MapColumns reads it: the integer columns
        /// ID_SkSezD2 and Year, then the ten text columns Pole1–5 and GPole1–5, then the integer
        /// FL_Cislo.
        /// </summary>
        public MonS3APIDataValueList Map(InStoreDocumentUserField entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            var dataValueList = new MonS3APIDataValueList();
            dataValueList.AddValue("ID_SkSezD2", entity.Id.ConvertToApiValue());
            dataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
            dataValueList.AddValue("Pole1", entity.Value1.ConvertToApiValue());
            dataValueList.AddValue("Pole2", entity.Value2.ConvertToApiValue());
            dataValueList.AddValue("Pole3", entity.Value3.ConvertToApiValue());
            dataValueList.AddValue("Pole4", entity.Value4.ConvertToApiValue());
            dataValueList.AddValue("Pole5", entity.Value5.ConvertToApiValue());
            dataValueList.AddValue("GPole1", entity.GValue1.ConvertToApiValue());
            dataValueList.AddValue("GPole2", entity.GValue2.ConvertToApiValue());
            dataValueList.AddValue("GPole3", entity.GValue3.ConvertToApiValue());
            dataValueList.AddValue("GPole4", entity.GValue4.ConvertToApiValue());
            dataValueList.AddValue("GPole5", entity.GValue5.ConvertToApiValue());
            dataValueList.AddValue("FL_Cislo", entity.InStoreDocument_FK.ConvertToApiValue());
            return dataValueList;
        }

        /// <summary>
        /// Looks up each of the thirteen columns by name. ID_SkSezD2, Year and FL_Cislo are read
        /// with AsInt and the Pole and GPole columns with AsString, matching the property types
        /// that Map(entity) writes back.
        /// </summary>
        private InStoreDocumentUserField MapColumns(InStoreDocumentUserField entity, MonS3APIDataSelectResult selectResult)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            entity.Id = selectResult.GetColByName("ID_SkSezD2").AsInt;
            entity.Year = selectResult.GetColByName("Year").AsInt;
            entity.Value1 = selectResult.GetColByName("Pole1").AsString;
            entity.Value2 = selectResult.GetColByName("Pole2").AsString;
            entity.Value3 = selectResult.GetColByName("Pole3").AsString;
            entity.Value4 = selectResult.GetColByName("Pole4").AsString;
            entity.Value5 = selectResult.GetColByName("Pole5").AsString;
            entity.GValue1 = selectResult.GetColByName("GPole1").AsString;
            entity.GValue2 = selectResult.GetColByName("GPole2").AsString;
            entity.GValue3 = selectResult.GetColByName("GPole3").AsString;
            entity.GValue4 = selectResult.GetColByName("GPole4").AsString;
            entity.GValue5 = selectResult.GetColByName("GPole5").AsString;
            entity.InStoreDocument_FK = selectResult.GetColByName("FL_Cislo").AsInt;
            return entity;
        }
    }
}
