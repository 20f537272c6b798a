-- The tables of the entities the data services serve: one a entity, columns named after the
-- entity's properties in lower case; auditable entities keep who changed them and when (the
-- update time is the version optimistic concurrency compares).

CREATE TABLE "absencetype" (
    id serial PRIMARY KEY,
    name text,
    code text,
    description text,
    color integer,
    includeintoworkinghours boolean,
    starteventtypeid integer,
    isinbuild boolean,
    showinwebapp boolean,
    isleave boolean,
    limitenabled boolean,
    state smallint,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "applicationsetting" (
    id serial PRIMARY KEY,
    name text,
    value text
);

CREATE TABLE "attendancetypebase" (
    id serial PRIMARY KEY,
    name text,
    code text,
    description text,
    color integer,
    includeintoworkinghours boolean,
    starteventtypeid integer,
    isinbuild boolean,
    showinwebapp boolean,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "calendarday" (
    id serial PRIMARY KEY,
    date timestamp,
    color integer,
    calendardaytypeid integer,
    isholiday boolean,
    calendarid integer
);

CREATE TABLE "calendardaytypebreak" (
    id serial PRIMARY KEY,
    calendardaytypeid integer,
    attendancetypeid integer,
    state smallint
);

CREATE TABLE "calendardaytypehoursatwork" (
    id serial PRIMARY KEY,
    calendardaytypeid integer,
    state smallint,
    attendancetypeid integer,
    notcountwhenabovemax boolean
);

CREATE TABLE "calendardaytypeovertime" (
    id serial PRIMARY KEY,
    calendardaytypeid integer,
    attendancetypeid integer,
    rejectedattendancetypeid integer,
    overtimecounttype smallint,
    isacceptable boolean,
    state integer
);

CREATE TABLE "calendardaytype" (
    id serial PRIMARY KEY,
    name text,
    code text,
    description text,
    color integer,
    type integer,
    isinbuild boolean,
    state smallint,
    daydefbeginoffset integer,
    daydefendoffset integer,
    allowarrivalafterstartlimit integer,
    allowdeparturebeforeendlimit integer,
    startworkrounding boolean,
    endworkrounding boolean,
    countstartevery integer,
    countendevery integer,
    calctimeround boolean,
    calctimeroundcountevery integer,
    calctimeroundmargin integer,
    businessexitwithautocloseaddstoworknorm boolean,
    completethenormofday boolean,
    skipintermediateevents boolean,
    movefirstentry boolean,
    movefirstentryminutes integer,
    movefirstentryattendancetypeid integer,
    movelastexit boolean,
    movelastexitminutes integer,
    movelastexitattendancetypeid integer,
    overtimecalctype smallint,
    includeearlystay boolean,
    includelatestay boolean,
    markaslatearrival boolean,
    markasearlydeparture boolean,
    marknotdoneworknorm boolean,
    markasnighthours boolean,
    nighthoursattendancetypeid integer,
    nighthoursrejectedattendancetypeid integer,
    nighthoursisacceptable boolean,
    markassundayandholiday boolean,
    dailyexceedanceattendancetypeid integer,
    dailyexceedancerejectedattendancetypeid integer,
    dailyexceedanceisacceptable boolean,
    dailyexceedancedoesnotverifypreviousday boolean,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "calendar" (
    id serial PRIMARY KEY,
    name text,
    description text,
    year smallint,
    numberofyears integer,
    iscontinuouscalendar boolean,
    state smallint,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "communicationserver" (
    id serial PRIMARY KEY,
    name text,
    description text,
    uid text,
    serviceaddress text,
    serviceport integer,
    securitymode smallint,
    isactive boolean,
    restartrequired boolean,
    serverstate smallint,
    connectionstate smallint,
    connectionstatedescription text,
    lastconnectionerrordescription text,
    state smallint,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "daybase" (
    id serial PRIMARY KEY,
    date timestamp,
    color integer
);

CREATE TABLE "emailtemplate" (
    id serial PRIMARY KEY,
    name text,
    namedisplay text,
    subjectdisplay text,
    bodydisplay text,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "employeeabsence" (
    id serial PRIMARY KEY,
    employeeid integer,
    absencetypeid integer,
    datefrom timestamp,
    dateto timestamp,
    description text,
    date timestamp,
    employeeabsencetypedisplayname text,
    statusdisplayname text
);

CREATE TABLE "employeeabsencerequest" (
    id serial PRIMARY KEY,
    employeeid integer,
    requestdate timestamp,
    status integer,
    statusdisplayname text,
    statusupdateddate timestamp,
    statusupdatedbyoperatordisplayname text,
    comment text,
    employeedisplayname text,
    employeedisplaygroupname text,
    absencetypedisplayname text,
    absencetimeunitdisplayname text
);

CREATE TABLE "employeecalendar" (
    id serial PRIMARY KEY,
    employeeid integer,
    calendarid integer,
    year smallint
);

CREATE TABLE "employeecard" (
    id serial PRIMARY KEY,
    employeeid integer,
    employeetaid text,
    cardnumber text,
    description text,
    state smallint,
    authenticationfactorid integer,
    factortypeid integer
);

CREATE TABLE "employeeleave" (
    id serial PRIMARY KEY,
    employeeid integer,
    year smallint,
    leavetypeid integer,
    daycount numeric,
    hourcount numeric,
    useconverter boolean,
    converternumberofhoursperday numeric,
    absencetypeid integer
);

CREATE TABLE "employeeovertime" (
    id serial PRIMARY KEY,
    employeeid integer,
    employeedisplayname text,
    employeedisplaygroupname text,
    daydate timestamp,
    startdate timestamp,
    enddate timestamp,
    currentattendancetypeid integer,
    currentattendancetypedisplayname text,
    status integer,
    statusdisplayname text,
    statusupdateddate timestamp,
    statusupdatedbyoperatordisplayname text,
    comment text,
    durationdisplayname text
);

CREATE TABLE "employee" (
    id serial PRIMARY KEY,
    name text,
    firstname text,
    lastname text,
    daldefenid text,
    externalsystemid text,
    personalidentitynumber text,
    email text,
    phone text,
    description text,
    citycode text,
    city text,
    address text,
    birthdaydate timestamp,
    employmentdate timestamp,
    releasedate timestamp,
    photo bytea,
    acceptationofprocessingpersonaldata boolean,
    accesstopersonaldatafor text,
    groupid integer,
    operatorid integer,
    state smallint,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "employeeworknorm" (
    id serial PRIMARY KEY,
    employeeid integer,
    startdate timestamp,
    enddate timestamp
);

CREATE TABLE "eventlogentry" (
    id serial PRIMARY KEY,
    employeeid integer,
    eventtypeid integer,
    terminalid integer,
    loggedon timestamp,
    isadded boolean,
    isdeleted boolean,
    acceptancestatus integer,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "eventtype" (
    id serial PRIMARY KEY,
    name text,
    code integer,
    nonstandardinput boolean,
    nonstandardoutput boolean,
    showinwebapp boolean,
    isinbuild boolean,
    state smallint,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "exportentryformatitem" (
    id serial PRIMARY KEY,
    exportentryformatid integer,
    type text,
    orderindex integer,
    dynamicname text,
    value text
);

CREATE TABLE "exportentryformat" (
    id serial PRIMARY KEY,
    name text,
    description text,
    datasourcetype smallint,
    delimiter text,
    datetimeformat text,
    eventtypecodeentry text,
    eventtypecodeexit text,
    daldefennumberpaddingmode smallint,
    daldefennumberlength integer,
    terminalnamelength integer,
    rowcounterstart integer,
    customtext text,
    isinbuild boolean,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "group" (
    id serial PRIMARY KEY,
    name text,
    comment1 text,
    comment2 text,
    isinbuild boolean,
    displayname text,
    state smallint,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "longrunningtasklog" (
    id serial PRIMARY KEY,
    timestamp timestamp,
    type smallint,
    message text
);

CREATE TABLE "operatorviewfilter" (
    id serial PRIMARY KEY,
    name text,
    filter text,
    sortcolumnname text,
    sortcolumnorder smallint,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "organization" (
    id serial PRIMARY KEY,
    name text,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "overtimetype" (
    id serial PRIMARY KEY,
    name text,
    code text,
    description text,
    color integer,
    includeintoworkinghours boolean,
    starteventtypeid integer,
    isinbuild boolean,
    showinwebapp boolean,
    state smallint,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "rangeattendancetype" (
    id serial PRIMARY KEY,
    name text,
    code text,
    description text,
    color integer,
    includeintoworkinghours boolean,
    starteventtypeid integer,
    isinbuild boolean,
    showinwebapp boolean,
    role integer,
    state smallint,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "remoteworktype" (
    id serial PRIMARY KEY,
    name text
);

CREATE TABLE "reportautomatic" (
    id serial PRIMARY KEY,
    name text,
    description text,
    type smallint,
    typedisplayname text,
    executiondatetype smallint,
    executiondatetypedisplayname text,
    executiontime timestamp,
    timerangetype smallint,
    timerangetypedisplayname text,
    hoursback integer,
    fileformat smallint,
    datatransfertype smallint,
    datatransfertypedisplayname text,
    communicationserverid integer,
    communicationserver text,
    culturename text,
    language text,
    reporttemplate text,
    reportgrouptemplateid integer,
    reportgroupfilterid integer,
    reportindividualtemplateid integer,
    reportindividualfilterid integer,
    calculatorreporttypes text,
    exportfilegeneratorreporttypes text,
    who smallint,
    whoids text,
    towhom smallint,
    towhomids text,
    smtpaccountid integer,
    datatransfersendbyemailsmtpaccount text,
    datatransfersendbyemailtowhomids text,
    datatransferwritetodisknetworkpath text,
    networkpath text,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "reportgrouptemplate" (
    id serial PRIMARY KEY,
    name text,
    isinbuild boolean,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "reportindividualtemplate" (
    id serial PRIMARY KEY,
    name text,
    isinbuild boolean,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "systemparameter" (
    name text PRIMARY KEY,
    value text
);

CREATE TABLE "terminal" (
    id serial PRIMARY KEY,
    name text,
    description text,
    terminaltaid text,
    terminaltype integer,
    isactive boolean,
    isadditional boolean,
    communicationtype integer,
    communicationipaddress text,
    communicationipportnumber integer,
    communicationserialportnumber integer,
    communicationpassword text,
    defaultdaldefenmodeid integer,
    f1typeid integer,
    f2typeid integer,
    f3typeid integer,
    f4typeid integer,
    f1attendancetypeid integer,
    f2attendancetypeid integer,
    f3attendancetypeid integer,
    f4attendancetypeid integer,
    timetoinput integer,
    timetoclose integer,
    lin1nonc smallint,
    lin2nonc smallint,
    lin3nonc smallint,
    lin1linefunctionid integer,
    lin2linefunctionid integer,
    lin3linefunctionid integer,
    lout1linefunctionid integer,
    lout2linefunctionid integer,
    lout3linefunctionid integer,
    eyerecognize boolean,
    fotoregistry boolean,
    wintersummertime boolean,
    connectionstatus boolean,
    progress integer,
    processingfinished boolean,
    state smallint,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "command" (
    id serial PRIMARY KEY,
    code smallint,
    name text
);

CREATE TABLE "communicationserverprocesslog" (
    id serial PRIMARY KEY,
    communicationserverprocessid integer,
    timestamp timestamp,
    type smallint,
    message text
);

CREATE TABLE "communicationserverprocess" (
    id serial PRIMARY KEY,
    communicationserverid integer,
    processcode text,
    name text,
    displayname text,
    hostaddress text,
    isactive boolean,
    enable boolean,
    state smallint
);

CREATE TABLE "operatoractivitylog" (
    id serial PRIMARY KEY,
    timestamp timestamp,
    operatorid integer,
    commandcode smallint,
    objectcode smallint,
    objectid integer,
    objectdescription text,
    details text,
    hostname text
);

CREATE TABLE "operator" (
    id serial PRIMARY KEY,
    name text,
    login text,
    password text,
    domainname text,
    email text,
    phone text,
    description text,
    blocked boolean,
    isinbuild boolean,
    activeauthenticationmode integer,
    scope smallint,
    scopeidentity integer,
    childrencount integer,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "role" (
    id serial PRIMARY KEY,
    name text,
    description text,
    isinbuild boolean,
    displayname text,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "smtpsetting" (
    id serial PRIMARY KEY,
    name text,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);

CREATE TABLE "systemobject" (
    id serial PRIMARY KEY,
    code smallint,
    name text
);

CREATE TABLE "operatorrole" (
    operatorid integer NOT NULL REFERENCES "operator" (id) ON DELETE CASCADE,
    roleid integer NOT NULL REFERENCES "role" (id) ON DELETE CASCADE,
    PRIMARY KEY (operatorid, roleid)
);

CREATE TABLE "rolepermission" (
    roleid integer NOT NULL REFERENCES "role" (id) ON DELETE CASCADE,
    commandcode smallint NOT NULL,
    accessoperation smallint NOT NULL,
    PRIMARY KEY (roleid, commandcode, accessoperation)
);

CREATE INDEX eventlogentry_loggedon ON "eventlogentry" (loggedon);
CREATE INDEX employee_groupid ON "employee" (groupid);
