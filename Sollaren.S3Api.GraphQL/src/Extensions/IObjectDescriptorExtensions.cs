/*
 * Provides fluent helpers for HotChocolate descriptors used when the schema is defined. They
 * attach authorization policies, put the legislation directive on fields and input fields, and
 * wrap resolvers. A wrapped resolver receives the request's IS3DbContext, the parent object, or an
 * input argument that has already passed validation. Each helper returns a descriptor, so the
 * calls can be chained.
 */
using FluentValidation;
using HotChocolate;
using HotChocolate.Authorization;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using System;
using System.Threading.Tasks;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.GraphQL.Abstraction.Authorization;
using Sollaren.S3Api.GraphQL.Directives;
using Sollaren.S3Api.Data.Queryable.Interfaces;

namespace Sollaren.S3Api.GraphQL.Extensions
{
    internal static class IObjectDescriptorExtensions
    {
        /// <summary>
        /// Each Authorize call adds its own policy check. A field therefore needs the token policy
        /// and the agenda policy, and also the entity policy when one is given.
        /// </summary>
        internal static IObjectFieldDescriptor AuthorizeWithAgenda(this IObjectFieldDescriptor descriptor, EntityPolicy policy = null)
        {
            descriptor.Authorize("AuthTokenRequirement");
            descriptor.Authorize(AuthorizedAgendaRequirement.Policy);

            if (policy != null)
                descriptor.Authorize(policy.Policy);

            return descriptor;
        }

        /// <summary>
        /// Unlike the field overload, this one adds only the agenda policy and the optional entity
        /// policy, not AuthTokenRequirement.
        /// </summary>
        internal static IObjectTypeDescriptor<T> AuthorizeWithAgenda<T>(this IObjectTypeDescriptor<T> descriptor, EntityPolicy policy = null)
        {
            descriptor.Authorize(AuthorizedAgendaRequirement.Policy);

            if (policy != null)
                descriptor.Authorize(policy.Policy);

            return descriptor;
        }

        /// <summary>
        /// These attach a LegislationDirective, whose middleware in LegislationDirectiveType checks
        /// the current legislation each time the field is resolved.
        /// </summary>
        internal static IObjectFieldDescriptor RestrictForCzLegislation(this IObjectFieldDescriptor descriptor) => RestrictForLegislation(descriptor, LegislationType.Cz);
        internal static IObjectFieldDescriptor RestrictForSkLegislation(this IObjectFieldDescriptor descriptor) => RestrictForLegislation(descriptor, LegislationType.Sk);
        private static IObjectFieldDescriptor RestrictForLegislation(this IObjectFieldDescriptor descriptor, LegislationType legislationType)
        {
            return descriptor.Directive(new LegislationDirective(legislationType));
        }

        /// <summary>
        /// Input fields take the same directive, which LegislationDirectiveType declares valid at
        /// InputFieldDefinition.
        /// </summary>
        internal static IInputFieldDescriptor RestrictForCzLegislation(this IInputFieldDescriptor descriptor) => RestrictForLegislation(descriptor, LegislationType.Cz);
        internal static IInputFieldDescriptor RestrictForSkLegislation(this IInputFieldDescriptor descriptor) => RestrictForLegislation(descriptor, LegislationType.Sk);
        private static IInputFieldDescriptor RestrictForLegislation(this IInputFieldDescriptor descriptor, LegislationType legislationType)
        {
            return descriptor.Directive(new LegislationDirective(legislationType));
        }

        /// <summary>
        /// The IS3DbContext is fetched from the resolver context each time the field resolves, not
        /// when the schema is built.
        /// </summary>
        internal static IObjectFieldDescriptor ResolveOnS3DbContext<T>(this IObjectFieldDescriptor descriptor, Func<IS3DbContext, T> resolve)
        {
            return descriptor.Resolve(p => resolve(p.Service<IS3DbContext>()));
        }

        internal static IObjectFieldDescriptor ResolveOnS3DbContext<T>(this IObjectFieldDescriptor descriptor, Func<IResolverContext, IS3DbContext, T> resolve)
        {
            return descriptor.Resolve(p => resolve(p, p.Service<IS3DbContext>()));
        }

        /// <summary>
        /// The parent is the object the enclosing field resolved, cast to TParent by
        /// context.Parent.
        /// </summary>
        internal static IObjectFieldDescriptor ResolveWithParent<TParent, TResult>(this IObjectFieldDescriptor descriptor, Func<TParent, IS3DbContext, TResult> resolve)
        {
            return descriptor.ResolveOnS3DbContext((context, s3context) =>
            {
                var parent = context.Parent<TParent>();
                return resolve(parent, s3context);
            });
        }

        internal static IObjectFieldDescriptor ResolveWithParent<TParent, TResult>(this IObjectFieldDescriptor descriptor, Func<IResolverContext, TParent, IS3DbContext, TResult> resolve)
        {
            return descriptor.ResolveOnS3DbContext((context, s3context) =>
            {
                var parent = context.Parent<TParent>();
                return resolve(context, parent, s3context);
            });
        }

        /// <summary>
        /// The steps run in this order: read the input argument and the supressWarnings flag, build
        /// a validator for T from the factory, validate asynchronously, and only then run
        /// propertyOrMethod.
        /// </summary>
        internal static IObjectFieldDescriptor ResolveWithValidation<T>(this IObjectFieldDescriptor descriptor, string inputArgumentName, Func<IResolverContext, ValueTask<object>> propertyOrMethod)
        {
            return descriptor.Resolve(async (context) =>
            {
                var input = context.ArgumentValue<T>(inputArgumentName);
                var supressWarnings = context.ArgumentValue<bool>("supressWarnings");

                var validator = context.Service<Sollaren.S3Api.Data.Interfaces.IValidatorFactory>().CreateValidatorFor<T>(input);
                var validationContext = new ValidationContext<T>(input);
                // The flag is stored under "SupressWarning" (singular), a different key from the
                // argument name "supressWarnings".
                validationContext.RootContextData["SupressWarning"] = supressWarnings;
                var validationResult = await validator.ValidateAsync(validationContext);

                if (!validationResult.IsValid)
                {
                    // The FluentValidation exception carries every failure, and the wrapped
                    // resolver never runs.
                    throw new ValidationException(validationResult.Errors);
                }

                var result = await propertyOrMethod(context);

                return result;
            });
        }
    }
}
