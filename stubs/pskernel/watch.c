/*
 * Stand-in for pskernel.dll (see pskernel.h): what the debug watches hold, and the hooks through
 * which the table and the entry points call them.
 */
#include <stdlib.h>
#include <string.h>
#include "pskernel.h"

typedef void (*item_cb_t)(tag_t item, int cls);

/* The classes or items watched, and the function to call for them. */
typedef struct {
    tag_list_t watched;
    item_cb_t fn;
} watch_t;

static watch_t class_create, class_destroy, item_create, item_destroy;

static void call(const watch_t *watch, int key, tag_t tag, int cls)
{
    if (watch->fn && list_find(&watch->watched, key) >= 0)
        watch->fn(tag, cls);
}

static void call_for_class(const watch_t *watch, tag_t tag, int cls)
{
    call(watch, list_find(&watch->watched, class_entity) >= 0 ? class_entity : cls, tag, cls);
}

void watch_created(tag_t tag, int cls)
{
    call_for_class(&class_create, tag, cls);
    call(&item_create, tag, tag, cls);
}

void watch_deleted(tag_t tag, int cls)
{
    call_for_class(&class_destroy, tag, cls);
    call(&item_destroy, tag, tag, cls);
}

typedef void (*fn_cb_t)(const char *fn, void *context);

static char **watched_fns;
static int n_watched_fns;
static fn_cb_t entry_fn, exit_fn;
static void *entry_context, *exit_context;
static int in_callback; /* calls made from a callback are not watched */

static void call_fn(fn_cb_t fn, const char *name, void *context)
{
    if (!fn || in_callback)
        return;
    for (int i = 0; i < n_watched_fns; i++)
        if (!strcmp(watched_fns[i], name)) {
            in_callback = 1;
            fn(name, context);
            in_callback = 0;
            return;
        }
}

void watch_enter(const char *fn)
{
    call_fn(entry_fn, fn, entry_context);
}

void watch_exit(const char *fn)
{
    call_fn(exit_fn, fn, exit_context);
}

/* ---- PK_DEBUG_SESSION ---- */

static void watch(watch_t *watch, tag_array_t watched, item_cb_t fn)
{
    watch->watched.n = 0;
    for (int i = 0; i < watched.length; i++)
        list_add(&watch->watched, watched.array[i]);
    watch->fn = fn;
}

PK_FN(PK_DEBUG_SESSION_watch_classes, (tag_array_t create_classes, item_cb_t create, tag_array_t destroy_classes, item_cb_t destroy),
      (create_classes, create, destroy_classes, destroy))
{
    watch(&class_create, create_classes, create);
    watch(&class_destroy, destroy_classes, destroy);
    return no_errors;
}

PK_FN(PK_DEBUG_SESSION_watch_items, (tag_array_t create_items, item_cb_t create, tag_array_t destroy_items, item_cb_t destroy),
      (create_items, create, destroy_items, destroy))
{
    watch(&item_create, create_items, create);
    watch(&item_destroy, destroy_items, destroy);
    return no_errors;
}

/* Each call replaces the functions watched and the callbacks. */
PK_FN(PK_DEBUG_SESSION_watch_fns, (int n, char **fns, void *entry_ctx, void *exit_ctx, fn_cb_t entry, fn_cb_t exit),
      (n, fns, entry_ctx, exit_ctx, entry, exit))
{
    for (int i = 0; i < n_watched_fns; i++)
        free(watched_fns[i]);
    watched_fns = realloc(watched_fns, (size_t)(n ? n : 1) * sizeof(char *));
    for (int i = 0; i < n; i++)
        watched_fns[i] = copy_string(fns[i]);
    n_watched_fns = n;
    entry_context = entry_ctx;
    exit_context = exit_ctx;
    entry_fn = entry;
    exit_fn = exit;
    return no_errors;
}

/* The stand-in's structures hold no faults to find. */
PK_FN(PK_DEBUG_SESSION_check, (const void *options, int *n_faults, void **faults), (options, n_faults, faults))
{
    (void)options;
    *n_faults = 0;
    *faults = NULL;
    return no_errors;
}
