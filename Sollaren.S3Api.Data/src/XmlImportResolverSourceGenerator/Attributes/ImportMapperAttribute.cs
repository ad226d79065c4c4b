/*
 * Four marker attributes with no members: one usable on classes and three on methods, named for
 * import mapper create, update and delete.
 */
using System;

namespace XmlImportResolverSourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public class ImportMapperAttribute : Attribute;

[AttributeUsage(AttributeTargets.Method)]
public class ImportMapperCreateMethodAttribute : Attribute;

[AttributeUsage(AttributeTargets.Method)]
public class ImportMapperUpdateMethodAttribute : Attribute;

[AttributeUsage(AttributeTargets.Method)]
public class ImportMapperDeleteMethodAttribute : Attribute;
