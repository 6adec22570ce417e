CREATE TABLE FC_LanguageItem (
    ID integer,
    Culture text,
    ItemValue text
);

CREATE TABLE FC_Modules (
    ID text,
    AppExeName text,
    LanguageItemID integer
);
