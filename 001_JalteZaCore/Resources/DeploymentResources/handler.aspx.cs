// The dialog's entry page has no code of its own: web.config maps its name to the dialog handler.
