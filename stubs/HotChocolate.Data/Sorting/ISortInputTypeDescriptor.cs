// Stand-in for HotChocolate.Data (not served here): the descriptors that sort input types configure.
using System.Linq.Expressions;
using HotChocolate.Types;

namespace HotChocolate.Data.Sorting;

public interface ISortInputTypeDescriptor<T>
{
    ISortInputTypeDescriptor<T> Name(string value);

    ISortInputTypeDescriptor<T> Description(string value);

    ISortInputTypeDescriptor<T> BindFieldsExplicitly();

    ISortFieldDescriptor Field<TField>(Expression<Func<T, TField>> propertyOrMember);
}

public interface ISortFieldDescriptor
{
    ISortFieldDescriptor Name(string value);

    ISortFieldDescriptor Description(string value);

    ISortFieldDescriptor Type<TInputType>() where TInputType : IInputType;
}
