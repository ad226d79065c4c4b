// Stand-in for HotChocolate.Data (not served here): the descriptors that filter input types configure.
using System.Linq.Expressions;
using HotChocolate.Types;

namespace HotChocolate.Data.Filters;

public interface IFilterInputTypeDescriptor
{
    IFilterInputTypeDescriptor Name(string value);

    IFilterInputTypeDescriptor Description(string value);

    IFilterInputTypeDescriptor AllowAnd(bool allow = true);

    IFilterInputTypeDescriptor AllowOr(bool allow = true);

    IFilterInputTypeDescriptor BindFieldsExplicitly();

    IFilterOperationFieldDescriptor Operation(int operationId);
}

/// <summary>
/// Has fewer members than HotChocolate's descriptor, which also offers Ignore and
/// BindFieldsImplicitly among others.
/// </summary>
public interface IFilterInputTypeDescriptor<T> : IFilterInputTypeDescriptor
{
    new IFilterInputTypeDescriptor<T> Name(string value);

    new IFilterInputTypeDescriptor<T> Description(string value);

    new IFilterInputTypeDescriptor<T> AllowAnd(bool allow = true);

    new IFilterInputTypeDescriptor<T> AllowOr(bool allow = true);

    new IFilterInputTypeDescriptor<T> BindFieldsExplicitly();

    IFilterFieldDescriptor Field<TField>(Expression<Func<T, TField>> propertyOrMember);
}

public interface IFilterFieldDescriptor
{
    IFilterFieldDescriptor Name(string value);

    IFilterFieldDescriptor Description(string value);

    IFilterFieldDescriptor Type<TInputType>() where TInputType : IInputType;
}

public interface IFilterOperationFieldDescriptor
{
    IFilterOperationFieldDescriptor Name(string value);

    IFilterOperationFieldDescriptor Description(string value);

    IFilterOperationFieldDescriptor Type<TInputType>() where TInputType : IInputType;
}
