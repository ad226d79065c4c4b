/*
 * Picks the query mapper for a wrapper type: if TEntityWrapper carries a WrapperMapperAttribute,
 * its MapperType is instantiated with entityType as the single constructor argument; otherwise a
 * generic QueryMapper is built.
 */
using System;
using System.Reflection;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Queryable.Mappers;

namespace Sollaren.S3Api.Data.Queryable;

public class QueryMapperFactory<TEntityWrapper> where TEntityWrapper : IWrapper
{
    public IS3QueryMapper CreateMapper(Type entityType)
    {
        var mapper = typeof(TEntityWrapper).GetCustomAttribute<WrapperMapperAttribute>()?.MapperType;

        return mapper != null ? (IS3QueryMapper)Activator.CreateInstance(mapper, entityType) : new QueryMapper<TEntityWrapper>(entityType);
    }
}
