/*
 * Stand-in for pskernel.dll (see pskernel.h): what the debug watches hold, and the hooks through
 * which the table and the entry points call them.
 */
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
