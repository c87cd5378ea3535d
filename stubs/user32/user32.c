/* Stand-in for the two functions of Windows' user32.dll that CaptureManager imports, built as
   libuser32.so beside IxbeRio.exe. Mono's Windows Forms handles are not native windows, so both
   act on the Windows Forms control behind the handle through the Mono runtime that loaded this
   library: EnableWindow sets Control.Enabled, SetActiveWindow calls Form.Activate. */
#include <stddef.h>
#include <stdint.h>

typedef struct _Mono Mono;
extern Mono *mono_image_loaded(const char *name);
extern Mono *mono_class_from_name(Mono *image, const char *name_space, const char *name);
extern Mono *mono_class_get_method_from_name(Mono *klass, const char *name, int param_count);
extern Mono *mono_class_get_property_from_name(Mono *klass, const char *name);
extern Mono *mono_runtime_invoke(Mono *method, void *obj, void **params, Mono **exc);
extern Mono *mono_property_get_value(Mono *prop, void *obj, void **params, Mono **exc);
extern void mono_property_set_value(Mono *prop, void *obj, void **params, Mono **exc);
extern void *mono_object_unbox(Mono *obj);

static Mono *forms_class(const char *name)
{
    Mono *image = mono_image_loaded("System.Windows.Forms");
    return image ? mono_class_from_name(image, "System.Windows.Forms", name) : NULL;
}

/* Control.FromHandle(hWnd), or NULL when no control has that handle. */
static Mono *control_from_handle(void *hWnd)
{
    Mono *exc = NULL, *control_class = forms_class("Control");
    void *args[] = { &hWnd };
    Mono *obj = control_class ? mono_runtime_invoke(mono_class_get_method_from_name(control_class, "FromHandle", 1), NULL, args, &exc) : NULL;
    return exc ? NULL : obj;
}

/* Returns nonzero when the window was disabled before the call, as user32 does. */
int32_t EnableWindow(void *hWnd, int32_t bEnable)
{
    Mono *exc = NULL, *obj = control_from_handle(hWnd);
    if (obj == NULL)
        return 0;
    Mono *enabled = mono_class_get_property_from_name(forms_class("Control"), "Enabled");
    int32_t was_disabled = !*(uint8_t *)mono_object_unbox(mono_property_get_value(enabled, obj, NULL, &exc));
    uint8_t value = bEnable != 0;
    void *args[] = { &value };
    mono_property_set_value(enabled, obj, args, &exc);
    return was_disabled;
}

/* Activates the form behind hWnd and returns the handle of the form that was active before. */
void *SetActiveWindow(void *hWnd)
{
    Mono *exc = NULL, *form_class = forms_class("Form"), *obj = control_from_handle(hWnd);
    void *previous = NULL;
    if (form_class == NULL || obj == NULL)
        return NULL;
    Mono *active = mono_property_get_value(mono_class_get_property_from_name(form_class, "ActiveForm"), NULL, NULL, &exc);
    if (active != NULL && exc == NULL)
        previous = *(void **)mono_object_unbox(mono_property_get_value(mono_class_get_property_from_name(forms_class("Control"), "Handle"), active, NULL, &exc));
    mono_runtime_invoke(mono_class_get_method_from_name(form_class, "Activate", 0), obj, NULL, &exc);
    return previous;
}
