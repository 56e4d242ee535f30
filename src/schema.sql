-- Back-office tables that DataMelrofen reads and writes, in their plainest form, with the codes the sample clients use.
create table master_data (
   leadrefno text, entry_user text, kra_name text, app_no text, panno text, name text, first_name text,
   mid_name text, last_name text, cadd_line1 text, cadd_line2 text, cadd_line3 text, cadd_city text,
   cadd_pin_code text, cadd_state_other text, cadd_ref_date text, cadd_proof text, caddress_type text,
   back_off_code text, cadd_state_code text, cadd_country text, padd_state_code text, padd_country text,
   statecode text, email text, add_flag text, padd_line1 text, padd_line2 text, padd_line3 text,
   padd_city text, padd_pin_code text, padd_state_other text, padd_proof text, branch text,
   padd_ref_date text, paddress_type text, fax_no text, mobile_no text, phone_off text, phone_res text,
   annual_income text, net_worth text, net_worth_asondate text, pol_expo_person text, ipv text,
   ipv_name text, ipv_designation text, ipv_organization text, ipv_date text, pan_exemption text,
   pan_exempt_evidence text, active_date text, kyc_empcode text, kyc_org_code text, dod text,
   kyc_place text, mobile_relation text, email_relation text, phone_off_std text, phone_res_std text,
   fax_std text, riskcatg text, uci_code text, contract text, i_trading text, sms_flag text,
   poa_flag text, sh_sms text, th_sms text, appnameprefix text, bank_acno text, bank_name text,
   bank_actype text, bank_add1 text, bank_add2 text, bank_ifsccode text, bank_micrcode text,
   nsdl_dpid text, nsdl_dpname text, nsdl_clientid text, cdsl_dpid text, cdsl_dpname text,
   cdsl_clientid text, ng_flag text, nom_dob text, nom_firstname text, nom_add1 text, nom_add2 text,
   nom_add3 text, nom_city text, nom_state text, nom_county text, nom_pincode text, nom_phno text,
   nom_mobileno text, nom_emailid text, nominee_req text, nom_relation text, ng_firstname text,
   ng_add1 text, ng_add2 text, ng_add3 text, ng_city text, ng_state text, ng_county text, ng_pincode text,
   ng_phno text, ng_panno text, ndob_2 text, nname_2 text, nadd1_2 text, nadd2_2 text, nadd3_2 text,
   nadd4_2 text, nstate_2 text, ncountry_2 text, npincode_2 text, nomphno_2 text, nommobno_2 text,
   nomemailid_2 text, nmuidno_2 text, sharepercent_2 text, relationship_2 text, ndob_3 text, nname_3 text,
   nadd1_3 text, nadd2_3 text, nadd3_3 text, nadd4_3 text, nstate_3 text, ncountry_3 text,
   npincode_3 text, nomphno_3 text, nommobno_3 text, nomemailid_3 text, nmuidno_3 text,
   sharepercent_3 text, relationship_3 text, app_spouse_father_flag text, gender text, marid_status text,
   dob text, nationality text, nationality_other text, resi_status text, uidno text, proof_id text,
   proof_id_other text, occ_code text, nri_id text, app_mother_fname text, father text,
   app_spouse_prefix text, app_maiden_fname text, app_maiden_prefix text, app_mother_prefix text,
   segments text, back_off_trf text, nom_panno text, nom_uidno text, nompanno_2 text, nompanno_3 text);
create table kra_bankdetails (
   app_no text, bank_acno text, bank_name text, bank_actype text, bank_add1 text, bank_micrcode text,
   bank_ifsccode text);
create table ckyc_docmaster (
   appno text, docid text, recv_date text, manual_recv text, filename_original text, filename text,
   ckyc_upload text, docdata bytea);
create table slabmast (
   slb_stn text, slb_clientcd text, slb_broktype text, slb_fixedbrk text, slb_minbrok text, datefr text,
   dateto text, last_update_date text);
create table fobrokslab (
   slbfrom text, slbto text, slb_contract text, slb_broktype text, buyopen text, sellopen text,
   buyclose text, sellclose text, fixedbrok text, optionexpiry text, minlot text, maxlot text,
   exchange text, last_update_date text, slb_clientcd text);
create table cobrokslab (
   slbfrom text, slbto text, slb_clientcd text, slb_broktype text, fixedbrok text, fixmin text,
   optionexpiry text, exchange text, slb_instrument text, unitperlot text, slb_percontract text);
create table fxbrokslab (
   slbfrom text, slbto text, slb_clientcd text, slb_broktype text, fixedbrok text, fixmin text,
   optionexpiry text, exchange text, slb_instrument text, unitperlot text, slb_percontract text);
create table codemaster (type text, code text, des text);
create table statemst (code text, statename text);
insert into codemaster values ('75', '27', 'MAHARASHTRA'), ('75', '24', 'GUJARAT'), ('76', '101', 'INDIA');
insert into statemst values ('MH', 'MAHARASHTRA'), ('GJ', 'GUJARAT');
