/*
 * Static helpers let markup pass a typed lambda or item list without naming the generic argument:
 * each method infers its type parameter from its arguments, opens the closed generic component at
 * the given sequence number, adds each parameter under its own sequence number, and closes it. The
 * Welcome helpers build a ValidationMessage bound through For, with or without a class attribute.
 * The LogLevelSelectField helper builds an AppSelectField with title, items, enabled flag,
 * display-name function, selection and change callback. Open and close calls must stay paired, and
 * sequence numbers must stay stable across renders.
 */
#nullable disable
#pragma warning disable 219
#pragma warning disable 168

namespace __Blazor.Sollaren.S3Api.Components.Pages.Welcome
{
    internal static class TypeInference
    {
        public static void CreateValidationMessage_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg0, int __seq1, object __arg1)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.ValidationMessage<TValue>>(seq);
        __builder.AddComponentParameter(__seq0, "For", __arg0);
        __builder.AddComponentParameter(__seq1, "class", __arg1);
        __builder.CloseComponent();
        }
        public static void CreateValidationMessage_1<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg0)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.ValidationMessage<TValue>>(seq);
        __builder.AddComponentParameter(__seq0, "For", __arg0);
        __builder.CloseComponent();
        }
    }
}
namespace __Blazor.Sollaren.S3Api.Components.Layout.LogLevelSelectField
{
    internal static class TypeInference
    {
        public static void CreateAppSelectField_0<TItem>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.Collections.Generic.IEnumerable<TItem> __arg1, int __seq2, global::System.Boolean __arg2, int __seq3, global::System.Func<TItem, global::System.String> __arg3, int __seq4, TItem __arg4, int __seq5, global::Microsoft.AspNetCore.Components.EventCallback<TItem> __arg5)
        {
        // Items, ItemDisplayName, SelectedItem and SelectedItemChanged all share TItem, so they
        // must agree on one item type.
        __builder.OpenComponent<global::Sollaren.S3Api.Components.Layout.AppSelectField<TItem>>(seq);
        __builder.AddComponentParameter(__seq0, "Title", __arg0);
        __builder.AddComponentParameter(__seq1, "Items", __arg1);
        __builder.AddComponentParameter(__seq2, "IsEnabled", __arg2);
        __builder.AddComponentParameter(__seq3, "ItemDisplayName", __arg3);
        __builder.AddComponentParameter(__seq4, "SelectedItem", __arg4);
        __builder.AddComponentParameter(__seq5, "SelectedItemChanged", __arg5);
        __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
